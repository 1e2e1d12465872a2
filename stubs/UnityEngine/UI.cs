// Stand-in for Unity's engine: namespace UnityEngine.UI, whose types src/ does not use.
namespace UnityEngine.UI {
}
