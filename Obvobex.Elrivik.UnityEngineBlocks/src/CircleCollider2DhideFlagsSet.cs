/*
 * Logic block that assigns a HideFlags value to the CircleCollider2D held in CircleCollider2DIn,
 * then passes the same instance on through CircleCollider2DOut. OnInitializeDefaultData registers
 * Exit and Error. In sends an unusable input to Error with a message; otherwise it sets the
 * property, writes the output and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Sets hideFlags (HideFlags) property of CircleCollider2D
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("hideFlags" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Set")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of CircleCollider2D")]
[System.Obsolete]
public class CircleCollider2DhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
public Obvobex.Elrivik.Runtime.Variable hideFlagsIn ;
/// <summary>
/// CircleCollider2DOut, like CircleCollider2DIn, has no Parameter attribute.
/// </summary>
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DOut ;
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
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D is NULL";
ActivateTrigger("Error");
return;
}
// hideFlagsIn must hold a boxed HideFlags or a boxed value of its underlying type. Null or another
// type throws at the unboxing cast, before the property changes.
__instance.hideFlags = (UnityEngine.HideFlags)(hideFlagsIn.Value);
// The same instance goes out after the assignment, so downstream blocks see the updated flags.
CircleCollider2DOut.Value = __instance;
ActivateTrigger();
}
}
}
