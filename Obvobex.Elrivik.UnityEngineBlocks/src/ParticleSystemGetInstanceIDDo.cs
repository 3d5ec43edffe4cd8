/*
 * Reads the instance ID of a ParticleSystem into result and fires the success trigger. When
 * ParticleSystemIn holds no live particle system, it sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ParticleSystem.GetInstanceID()
	///
	/// Input parameters:
	///  - ParticleSystem Instance (ParticleSystem)
	///
	/// Output parameters:
	///  - result (Int32)
	/// </summary>
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    [VisualLogicBlockDescription("ParticleSystem.GetInstanceID()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [System.Obsolete]
	public class ParticleSystemGetInstanceIDDo : LogicBlock
	{
		public Variable ParticleSystemIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        [Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
			
		}
		
		
        [EntryTrigger()]
		public void In()
		{			
			ParticleSystem particleSystem = ParticleSystemIn.Value as ParticleSystem;
			
			if (particleSystem == null)
			{
				// result keeps its previous value on this path, because it is assigned only after
				// the check.
				this.errorMessage.Value = "ParticleSystem Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			
			
			
			
			// GetInstanceID returns an int that Unity keeps distinct for each loaded object. It is
			// boxed into result, which the Parameter attribute declares as an int output.
			this.result.Value = particleSystem.GetInstanceID();

			this.ActivateTrigger();
		}
	}
}
