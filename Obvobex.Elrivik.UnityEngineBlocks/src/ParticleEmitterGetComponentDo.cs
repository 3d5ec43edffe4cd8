/*
 * Looks up a component by Type on the GameObject that owns a legacy ParticleEmitter; the class is
 * marked Obsolete. In reports a missing emitter through the Error trigger. Otherwise it stores
 * GetComponent's answer in result, echoes the requested type to typeOut and fires the unnamed
 * trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using Object = UnityEngine.Object;

    [Obsolete]
    [VisualLogicBlockDescription(@"ParticleEmitter.GetComponent()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
    public class ParticleEmitterGetComponentDo : LogicBlock
    {
        public Variable ParticleEmitterIn;


        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.IN, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.OUT, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.OUT, typeof(Component), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        

        [EntryTrigger]
        public void In()
        {
            ParticleEmitter particleemitter = ParticleEmitterIn.Value as ParticleEmitter;
            if(particleemitter == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			
			                                            					                                		// GetComponent returns null when the GameObject has
			                                            					                                		// no component of that type. That null is still
			                                            					                                		// written to result and the success trigger still
			                                            					                                		// fires, so callers must check result themselves
			                                            					                                		// rather than rely on Error.
			                                            					                                		result.Value = particleemitter.GetComponent((Type)typeIn.Value);
                                        				                		typeOut.Value = typeIn.Value;
		                                				
        ActivateTrigger();

        }
    }
}
