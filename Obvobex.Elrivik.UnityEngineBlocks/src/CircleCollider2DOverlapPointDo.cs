/*
 * Logic block that tests whether a Vector2 point lies inside the CircleCollider2D held in
 * CircleCollider2DIn and branches on the answer. OnInitializeDefaultData registers TRUE and FALSE
 * in place of Exit and Error. In stores the boolean in result, echoes the point to pointOut, then
 * picks the outgoing trigger from result.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// CircleCollider2D.OverlapPoint()
///
/// Input parameters:
///  - CircleCollider2D Instance (CircleCollider2D)
///  - point (Vector2)
///
/// Output parameters:
///  - point (Vector2)
///  - result (Boolean)
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("CircleCollider2D.OverlapPoint()\r\n\r\nInput parameters:\r\n - CircleCollider2D Instance (CircleCollider2D)\r\n - point (Vector2)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - result (Boolean)\r\n")]
[Obvobex.Elrivik.Runtime.VisualLogicBlock("OverlapPoint" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
public class CircleCollider2DOverlapPointDo : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
public Obvobex.Elrivik.Runtime.Variable errorMessage ;
/// <summary>
/// pointIn and pointOut carry no Parameter attribute, unlike result and errorMessage.
/// </summary>
public Obvobex.Elrivik.Runtime.Variable pointIn ;
public Obvobex.Elrivik.Runtime.Variable pointOut ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(bool), Name = "result")]
public Obvobex.Elrivik.Runtime.Variable result ;
public override void OnInitializeDefaultData()
{
RegisterOutputTrigger("TRUE") ;
RegisterOutputTrigger("FALSE") ;
}
[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
public void In()
{
// This direct cast throws InvalidCastException for a non-null value that is not a
// CircleCollider2D. This block registers no Error trigger.
UnityEngine.CircleCollider2D __instance = (UnityEngine.CircleCollider2D)(CircleCollider2DIn.Value);
// The Vector2 unboxing cast throws if pointIn holds null or another type, leaving result and
// pointOut unchanged.
result.Value = __instance.OverlapPoint((UnityEngine.Vector2)(pointIn.Value));
pointOut.Value = pointIn.Value;
// result was just set from a bool, so this unboxing always succeeds. True takes the parameterless
// ActivateTrigger call, and false names FALSE explicitly.
if ((bool)result.Value)
{
ActivateTrigger();
}
else
{
ActivateTrigger("FALSE");
}
}
}
}
