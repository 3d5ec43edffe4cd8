/*
 * Logic block that assigns a tag to the CircleCollider2D held in CircleCollider2DIn and forwards
 * that instance through CircleCollider2DOut. OnInitializeDefaultData registers Exit and Error. In
 * reports an unusable input through errorMessage and Error; otherwise it sets the tag, writes the
 * output and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Sets tag (String) property of CircleCollider2D
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("tag" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Set")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets tag (String) property of CircleCollider2D")]
[System.Obsolete]
public class CircleCollider2DtagSet : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "tag")]
public Obvobex.Elrivik.Runtime.Variable tagIn ;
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
// The (string) cast throws InvalidCastException for a non-string value and passes null through.
__instance.tag = (string)(tagIn.Value);
// Written only after the tag setter returns, so CircleCollider2DOut is left unset if the cast or
// the setter throws.
CircleCollider2DOut.Value = __instance;
ActivateTrigger();
}
}
}
