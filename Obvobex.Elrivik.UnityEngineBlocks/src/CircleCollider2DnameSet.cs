/*
 * Logic block that sets the name of the CircleCollider2D held in CircleCollider2DIn and then
 * forwards that instance through CircleCollider2DOut. OnInitializeDefaultData registers Exit and
 * Error. In reports an unusable input through errorMessage and Error; otherwise it assigns the
 * name, writes the output and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Sets name (String) property of CircleCollider2D
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("name" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Set")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets name (String) property of CircleCollider2D")]
[System.Obsolete]
public class CircleCollider2DnameSet : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "name")]
public Obvobex.Elrivik.Runtime.Variable nameIn ;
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
// as yields null for null or wrongly typed input, so neither reaches the assignment.
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D is NULL";
ActivateTrigger("Error");
return;
}
// The (string) cast passes null through and throws InvalidCastException for a non-string value
// before the name changes.
__instance.name = (string)(nameIn.Value);
// The instance is forwarded only after the rename, so the next block receives it already renamed.
CircleCollider2DOut.Value = __instance;
ActivateTrigger();
}
}
}
