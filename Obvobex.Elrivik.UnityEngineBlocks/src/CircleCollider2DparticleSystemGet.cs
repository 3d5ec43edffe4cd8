/*
 * Logic block that reads the particleSystem property of the CircleCollider2D held in
 * CircleCollider2DIn into particlesystemOut. OnInitializeDefaultData registers Exit and Error. In
 * sends a null, destroyed or wrongly typed input to Error with a message, and otherwise sets the
 * output and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Return particleSystem (ParticleSystem) property of CircleCollider2D
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("particleSystem" , "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of CircleCollider2D")]
public class CircleCollider2DparticleSystemGet : Obvobex.Elrivik.Runtime.LogicBlock {
public Obvobex.Elrivik.Runtime.Variable CircleCollider2DIn ;
[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
public Obvobex.Elrivik.Runtime.Variable particlesystemOut ;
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
// The as cast gives null instead of throwing when the value is not a CircleCollider2D.
UnityEngine.CircleCollider2D __instance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
if (__instance == null)
{
errorMessage.Value = "CircleCollider2D is NULL";
ActivateTrigger("Error");
return;
}
// particlesystemOut is written only here, so after an Error exit it still holds whatever it had
// before.
particlesystemOut.Value = __instance.particleSystem;
ActivateTrigger();
}
}
}
