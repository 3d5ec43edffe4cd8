/*
 * Logic block that reads the name of the CircleCollider2D held in CircleCollider2DIn into nameOut.
 * OnInitializeDefaultData registers Exit and Error. In writes errorMessage and fires Error when
 * the input is not a usable CircleCollider2D, and otherwise sets nameOut and fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Return name (String) property of CircleCollider2D
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("name" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return name (String) property of CircleCollider2D")]
[System.Obsolete]
public class CircleCollider2DnameGet : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "name")]
public Obvobex.Elrivik.Runtime.Variable nameOut ;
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
// A null input, a destroyed collider and a value of another type all end up null here.
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D is NULL";
ActivateTrigger("Error");
return;
}
// nameOut is written only on the success path, before the trigger fires.
nameOut.Value = __instance.name;
ActivateTrigger();
}
}
}
