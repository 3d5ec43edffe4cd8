/*
 * Reads the particleEmitter property of a LineRenderer and publishes it through the
 * particleEmitter output. The entry trigger first rejects a null or non-LineRenderer input,
 * writing an error message and firing Error. For a valid input it copies the property out and
 * fires the parameterless trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleEmitter", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get" )]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of LineRenderer")]
	[Obsolete()]
	public class LineRendererparticleEmitterGet : LogicBlock
	{
		public Variable LineRendererIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
		    // Kept as Component, which declares particleEmitter; Unity's equality operator makes a
		    // destroyed renderer fail the null test as well.
		    UnityEngine.Component lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // A GameObject without a ParticleEmitter yields null here, which still leads to
		        // the success trigger.
		        particleemitterOut.Value = lineRenderer.particleEmitter;
		        
		        ActivateTrigger();
		    }
		}
	}
}
