/*
 * Two mesh generator contracts: one builds an instruction from a skeleton, then a mesh and
 * materials from that instruction; the other builds from a range of submesh instructions.
 */
using System.Collections.Generic;

namespace Spine.Unity.MeshGeneration {
	public interface ISubmeshedMeshGenerator {
		SubmeshedMeshInstruction GenerateInstruction (Skeleton skeleton);
		MeshAndMaterials GenerateMesh (SubmeshedMeshInstruction wholeMeshInstruction);
		List<Slot> Separators { get; }
	}

	public interface ISubmeshSetMeshGenerator {
		MeshAndMaterials GenerateMesh (ExposedList<SubmeshInstruction> instructions, int startSubmesh, int endSubmesh);
		bool GenerateNormals { get; set; }
	}
}
