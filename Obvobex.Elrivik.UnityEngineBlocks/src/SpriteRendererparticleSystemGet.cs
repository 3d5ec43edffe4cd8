/*
 * Logic block that reads a SpriteRenderer's particleSystem property. In validates the renderer
 * input and sends a missing one to the Error trigger with a message. Otherwise it writes the
 * property's value to particlesystemOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of SpriteRenderer")]
    [VisualLogicBlock("particleSystem", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
    public partial class SpriteRendererparticleSystemGet : LogicBlock
    {
	public Variable SpriteRendererIn;		[Parameter(VariableType.OutVariable, typeof(ParticleSystem), Name="particleSystem")]
		public Variable particlesystemOut;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
		public Variable errorMessage;
        	  
	public override void OnInitializeDefaultData()
            {
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
            }

            [EntryTrigger()]
            public void In()
            {
            SpriteRenderer _SpriteRendererIn = SpriteRendererIn.Value as SpriteRenderer;
            if(_SpriteRendererIn == null){
            errorMessage.Value = "SpriteRenderer is NULL";
                ActivateTrigger("Error");
                return;
                }
			// This is always true at this point, since the null case has returned, so the success
			// path runs whenever the cast succeeds.
			var isNotNull = _SpriteRendererIn != null;
			if(isNotNull)
			{{
particlesystemOut.Value = _SpriteRendererIn.particleSystem;
			
			 				ActivateTrigger();
				return;}}
			}
    }
}
