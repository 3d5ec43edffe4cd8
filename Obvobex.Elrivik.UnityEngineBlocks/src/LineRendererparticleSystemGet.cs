/*
 * Reads the particleSystem property of a LineRenderer into the particleSystem output. When the
 * entry trigger fires, a null or non-LineRenderer input writes an error message and fires Error. A
 * valid input has the property copied out before the parameterless trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of LineRenderer")]
	[VisualLogicBlock("particleSystem", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get" )]
	public class LineRendererparticleSystemGet : LogicBlock
	{
		public Variable LineRendererIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
		    // Declared as Component, which exposes particleSystem; any value that is not a
		    // LineRenderer becomes null through the as cast.
		    UnityEngine.Component lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // The output is null when no ParticleSystem is attached, and the block still takes
		        // the success path.
		        particlesystemOut.Value = lineRenderer.particleSystem;
		        
		        ActivateTrigger();
		    }
		}
	}
}
