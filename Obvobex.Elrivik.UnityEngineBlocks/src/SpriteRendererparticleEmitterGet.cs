/*
 * Obsolete logic block that reads a SpriteRenderer's particleEmitter property. In sends a missing
 * or destroyed renderer to the Error trigger with a message. Otherwise it writes the property's
 * value to particleemitterOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of SpriteRenderer")]
    [VisualLogicBlock("particleEmitter", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
    public partial class SpriteRendererparticleEmitterGet : LogicBlock
    {
	public Variable SpriteRendererIn;		[Parameter(VariableType.OutVariable, typeof(ParticleEmitter), Name="particleEmitter")]
		public Variable particleemitterOut;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
		public Variable errorMessage;
        	  
	public override void OnInitializeDefaultData()
            {
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
            }

            [EntryTrigger()]
            public void In()
            {
            // The as cast maps an input that is not a SpriteRenderer to null, so such input also
            // ends on the Error path.
            SpriteRenderer _SpriteRendererIn = SpriteRendererIn.Value as SpriteRenderer;
            if(_SpriteRendererIn == null){
            errorMessage.Value = "SpriteRenderer is NULL";
                ActivateTrigger("Error");
                return;
                }
			var isNotNull = _SpriteRendererIn != null;
			if(isNotNull)
			{{
particleemitterOut.Value = _SpriteRendererIn.particleEmitter;
			
			 				// This fires only after particleemitterOut has been assigned, so the
			 				// output is already set when the trigger is raised.
			 				ActivateTrigger();
				return;}}
			}
    }
}
