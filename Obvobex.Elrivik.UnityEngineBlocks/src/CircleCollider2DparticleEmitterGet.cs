/*
 * Logic block that reads the particleEmitter property of the CircleCollider2D held in
 * CircleCollider2DIn and stores it in particleemitterOut. OnInitializeDefaultData registers Exit
 * and Error. In fires Error with a message when the input cannot be used, and otherwise fires the
 * parameterless trigger after the output is set.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Return particleEmitter (ParticleEmitter) property of CircleCollider2D
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("particleEmitter" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of CircleCollider2D")]
[System.Obsolete]
public class CircleCollider2DparticleEmitterGet : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
public Obvobex.Elrivik.Runtime.Variable particleemitterOut ;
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
// Because as is used, an input of the wrong type is reported with the same message as a missing
// one.
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D is NULL";
ActivateTrigger("Error");
return;
}
// This line is reached only with a live instance, and the output is written before the success
// trigger fires.
particleemitterOut.Value = __instance.particleEmitter;
ActivateTrigger();
}
}
}
