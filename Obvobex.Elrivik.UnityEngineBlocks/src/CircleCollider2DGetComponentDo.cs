/*
 * Logic block that calls GetComponent with a System.Type on the CircleCollider2D held in
 * CircleCollider2DIn and publishes the component it finds. OnInitializeDefaultData registers the
 * Exit and Error triggers. In then either reports failure through errorMessage and the Error
 * trigger, or writes result and typeOut and fires the parameterless trigger.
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
///  - type (Type)
///
/// Output parameters:
///  - type (Type)
///  - result (Component)
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("CircleCollider2D.GetComponent()\r\n\r\nInput parameters:\r\n - CircleCollider2D Instance (CircleCollider2D)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponent" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
[System.Obsolete]
public class CircleCollider2DGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
public Obvobex.Elrivik.Runtime.Variable errorMessage ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "type")]
public Obvobex.Elrivik.Runtime.Variable typeIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "type")]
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
// The as cast yields null both for a null input and for an object of another type, so both take
// the Error path. Unity's overloaded == also counts a destroyed collider as null.
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D Instance is NULL";
ActivateTrigger("Error");
return;
}
// The explicit (System.Type) cast lets a null input through as null. A non-null value that is not
// a Type throws InvalidCastException here, before result or typeOut is written.
result.Value = __instance.GetComponent((System.Type)(typeIn.Value));
// typeOut echoes the input only after GetComponent has returned.
typeOut.Value = typeIn.Value;
ActivateTrigger();
}
}
}
