/*
 * Logic block that reads the collider2D property of the CircleCollider2D held in
 * CircleCollider2DIn. In either writes errorMessage and fires Error, or copies the property into
 * collider2dOut and fires the parameterless trigger. Exit and Error are registered beforehand in
 * OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Return collider2D (Collider2D) property of CircleCollider2D
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("collider2D" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return collider2D (Collider2D) property of CircleCollider2D")]
public class CircleCollider2Dcollider2DGet : Obvobex.Elrivik.Runtime.LogicBlock {
/// <summary>
/// CircleCollider2DIn has no Parameter attribute, unlike the two output fields below it.
/// </summary>
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Collider2D), Name = "collider2D")]
public Obvobex.Elrivik.Runtime.Variable collider2dOut ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
public Obvobex.Elrivik.Runtime.Variable errorMessage ;
public override void OnInitializeDefaultData()
{
RegisterOutputTrigger("Exit") ;
RegisterOutputTrigger("Error") ;
}
[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
public void In()
{
// as turns a null or wrongly typed input into null, so both reach the Error branch with the same
// message.
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D is NULL";
ActivateTrigger("Error");
return;
}
// Reached only with a live instance, so collider2dOut is written only on the success path.
collider2dOut.Value = __instance.collider2D;
ActivateTrigger();
}
}
}
