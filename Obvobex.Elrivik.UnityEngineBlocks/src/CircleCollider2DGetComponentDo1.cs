/*
 * Logic block that calls the string overload of GetComponent on the CircleCollider2D held in
 * CircleCollider2DIn and publishes the component found. OnInitializeDefaultData registers Exit and
 * Error. In either sets errorMessage and fires Error, or writes result and typeOut and then fires
 * the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// CircleCollider2D.GetComponent()
///
/// Input parameters:
///  - CircleCollider2D Instance (CircleCollider2D)
///  - type (String)
///
/// Output parameters:
///  - type (String)
///  - result (Component)
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("CircleCollider2D.GetComponent()\r\n\r\nInput parameters:\r\n - CircleCollider2D Instance (CircleCollider2D)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
[System.Obsolete]
[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponent" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
public class CircleCollider2DGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
public Obvobex.Elrivik.Runtime.Variable errorMessage ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "type")]
public Obvobex.Elrivik.Runtime.Variable typeIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "type")]
public Obvobex.Elrivik.Runtime.Variable typeOut ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
public Obvobex.Elrivik.Runtime.Variable result ;
public override void OnInitializeDefaultData()
{
RegisterOutputTrigger("Exit") ;
RegisterOutputTrigger("Error") ;
}
[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
public void In()
{
// A null input and an object that is not a CircleCollider2D both become null through as, and
// Unity's == treats a destroyed collider as null too. The message reads NULL in all of these
// cases.
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D Instance is NULL";
ActivateTrigger("Error");
return;
}
// The (string) cast passes a null input through as null and throws InvalidCastException for a
// non-string value. Both happen before GetComponent runs and before either output is written.
result.Value = __instance.GetComponent((string)(typeIn.Value));
// The type name is copied through unchanged so later blocks can reuse it, and only once the lookup
// has returned.
typeOut.Value = typeIn.Value;
ActivateTrigger();
}
}
}
