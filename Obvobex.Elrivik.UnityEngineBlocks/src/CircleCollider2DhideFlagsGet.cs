/*
 * Logic block that reads the hideFlags property of the CircleCollider2D held in CircleCollider2DIn
 * and writes the enum value to hideflagsOut. OnInitializeDefaultData registers Exit and Error. In
 * fires Error with a message when the input cannot be used as a CircleCollider2D, and fires the
 * parameterless trigger otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Return hideFlags (HideFlags) property of CircleCollider2D
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("hideFlags" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return hideFlags (HideFlags) property of CircleCollider2D")]
[System.Obsolete]
public class CircleCollider2DhideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
public Obvobex.Elrivik.Runtime.Variable hideflagsOut ;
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
// as yields null for a null or wrongly typed input, and both go to the Error path below.
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D is NULL";
ActivateTrigger("Error");
return;
}
// The HideFlags value is stored boxed in the Variable, and only after the instance check has
// passed.
hideflagsOut.Value = __instance.hideFlags;
ActivateTrigger();
}
}
}
