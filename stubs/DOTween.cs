/*
 * Stand-in of DOTween (DG.Tweening), which is not served: the scripts name the namespace and call
 * nothing of it.
 */
namespace DG.Tweening { }
