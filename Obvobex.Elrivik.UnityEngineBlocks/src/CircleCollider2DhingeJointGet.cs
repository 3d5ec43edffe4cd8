/*
 * Logic block that reads the hingeJoint property of the CircleCollider2D held in
 * CircleCollider2DIn and writes it to hingejointOut. OnInitializeDefaultData registers Exit and
 * Error. In fires Error with a message when the input is null or of another type, and fires the
 * parameterless trigger once the output is set.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Return hingeJoint (HingeJoint) property of CircleCollider2D
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("hingeJoint" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of CircleCollider2D")]
[System.Obsolete]
public class CircleCollider2DhingeJointGet : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
public Obvobex.Elrivik.Runtime.Variable hingejointOut ;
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
// The as cast folds a wrong type into the null case, so the NULL message also covers it.
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D is NULL";
ActivateTrigger("Error");
return;
}
// Whatever the property returns, including null, is stored and the success exit still fires.
hingejointOut.Value = __instance.hingeJoint;
ActivateTrigger();
}
}
}
