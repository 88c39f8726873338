// Stand-in for the spine-csharp and spine-unity runtime types named by the fragments in src/Spine; nothing else in the game uses Spine.
namespace Spine
{
    public class Skeleton { }
    public class Skin { }
    public class Slot { }
    public class Event { }
    public class AtlasPage { }
    public class RegionAttachment { }
    public class MeshAttachment { }
    public class WeightedMeshAttachment { }
    public class BoundingBoxAttachment { }
    public class ExposedList<T> { }
}

namespace Spine.Unity.MeshGeneration
{
    public class SubmeshedMeshInstruction { }
    public class SubmeshInstruction { }
    public class MeshAndMaterials { }
}
