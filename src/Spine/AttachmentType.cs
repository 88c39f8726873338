/*
 * Lists four attachment kinds in lowercase, implicitly numbered 0 to 3.
 */
namespace Spine {
	public enum AttachmentType {
		region, boundingbox, mesh, weightedmesh
	}
}
