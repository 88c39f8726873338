/*
 * Declares four attachment factories; each gets a skin and name, and all but the bounding box one
 * also get a path.
 */
using System;
using Spine;

namespace Spine {
	public interface AttachmentLoader {
		RegionAttachment NewRegionAttachment (Skin skin, String name, String path);
		MeshAttachment NewMeshAttachment (Skin skin, String name, String path);
		WeightedMeshAttachment NewWeightedMeshAttachment (Skin skin, String name, String path);

		BoundingBoxAttachment NewBoundingBoxAttachment (Skin skin, String name);
	}
}
