/*
 * Logic block that reads the guiTexture property of the CircleCollider2D held in
 * CircleCollider2DIn. OnInitializeDefaultData registers Exit and Error. In either writes
 * errorMessage and fires Error, or copies the property into guitextureOut and fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Return guiTexture (GUITexture) property of CircleCollider2D
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("guiTexture" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return guiTexture (GUITexture) property of CircleCollider2D")]
[System.Obsolete]
public class CircleCollider2DguiTextureGet : Obvobex.Elrivik.Runtime.LogicBlock {
/// <summary>
/// The input field is untyped at the attribute level; only the as cast in In narrows it to
/// CircleCollider2D.
/// </summary>
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
public Obvobex.Elrivik.Runtime.Variable guitextureOut ;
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
// Null, a value of another type, and a destroyed collider all make this check true.
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
// Error exit and return skip the property read, so guiTextureOut keeps its old value.
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D is NULL";
ActivateTrigger("Error");
return;
}
// The output is set before ActivateTrigger so that anything run from the success exit reads the
// new value.
guitextureOut.Value = __instance.guiTexture;
ActivateTrigger();
}
}
}
