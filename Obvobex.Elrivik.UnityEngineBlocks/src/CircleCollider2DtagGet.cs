/*
 * Logic block that reads the tag of the CircleCollider2D held in CircleCollider2DIn into tagOut.
 * OnInitializeDefaultData registers Exit and Error. In writes errorMessage and fires Error when
 * the input is not a usable CircleCollider2D, and otherwise sets tagOut and fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Return tag (String) property of CircleCollider2D
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("tag" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return tag (String) property of CircleCollider2D")]
[System.Obsolete]
public class CircleCollider2DtagGet : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "tag")]
public Obvobex.Elrivik.Runtime.Variable tagOut ;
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
// Null, a destroyed collider and a value of another type all become null here and take the Error
// branch.
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D is NULL";
ActivateTrigger("Error");
return;
}
// tagOut is set before the trigger so that blocks on the success exit read the fresh tag.
tagOut.Value = __instance.tag;
ActivateTrigger();
}
}
}
