/*
 * Logic block that reads the collider property of the CircleCollider2D held in CircleCollider2DIn.
 * OnInitializeDefaultData registers Exit and Error. In sends a missing or wrongly typed input to
 * Error with a message; otherwise it copies the property into colliderOut and fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Return collider (Collider) property of CircleCollider2D
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("collider" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return collider (Collider) property of CircleCollider2D")]
[System.Obsolete]
public class CircleCollider2DcolliderGet : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
public Obvobex.Elrivik.Runtime.Variable colliderOut ;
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
// The as cast maps both null and a non-CircleCollider2D value to null, and Unity's == adds
// destroyed objects to that case.
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D is NULL";
ActivateTrigger("Error");
return;
}
// colliderOut is written only here, after the null check has passed.
colliderOut.Value = __instance.collider;
ActivateTrigger();
}
}
}
