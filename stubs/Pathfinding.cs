// Stand-ins for namespaces the scripts name but never use.
namespace Pathfinding { }
namespace UnityEngine.SceneManagement { }
