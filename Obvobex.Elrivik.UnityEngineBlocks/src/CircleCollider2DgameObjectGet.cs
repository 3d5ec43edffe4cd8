/*
 * Logic block that reads the gameObject property of the CircleCollider2D held in
 * CircleCollider2DIn and writes it to gameobjectOut. OnInitializeDefaultData registers Exit and
 * Error. In fires Error with a message when the input is not a usable CircleCollider2D, and
 * otherwise fires the parameterless trigger after the output is set.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Return gameObject (GameObject) property of CircleCollider2D
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("gameObject" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return gameObject (GameObject) property of CircleCollider2D")]
[System.Obsolete]
public class CircleCollider2DgameObjectGet : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
public Obvobex.Elrivik.Runtime.Variable gameobjectOut ;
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
// Because of as, an input of another type is reported with the same NULL message as an empty
// input.
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D is NULL";
ActivateTrigger("Error");
return;
}
// gameobjectOut is set before the trigger fires, so blocks wired to the success exit see the new
// value.
gameobjectOut.Value = __instance.gameObject;
ActivateTrigger();
}
}
}
