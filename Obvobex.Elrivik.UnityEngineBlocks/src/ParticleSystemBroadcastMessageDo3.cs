/*
 * Wraps the BroadcastMessage overload taking a method name and SendMessageOptions but no
 * parameter. In reads the particle system, broadcasts methodNameIn with optionsIn, echoes both
 * inputs to their outputs, stores the particle system in result and fires the success trigger. A
 * missing or destroyed particle system sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ParticleSystem.BroadcastMessage()
	///
	/// Input parameters:
	///  - ParticleSystem Instance (ParticleSystem)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	///
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// </summary>
    [VisualLogicBlockDescription("ParticleSystem.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    [System.Obsolete]
	public class ParticleSystemBroadcastMessageDo3 : LogicBlock
	{
		public Variable ParticleSystemIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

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
				this.errorMessage.Value = "ParticleSystem Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// optionsIn must hold a boxed SendMessageOptions and methodNameIn a string or null.
			// Otherwise the casts throw before the broadcast, and no output or trigger is set.
			particleSystem.BroadcastMessage((string) this.methodNameIn.Value, (SendMessageOptions) this.optionsIn.Value);
			
			this.methodNameOut.Value = this.methodNameIn.Value;
			
			// methodNameOut and optionsOut receive exactly the inputs that were passed to the
			// broadcast.
			this.optionsOut.Value = this.optionsIn.Value;
			
			
			
			// result carries the particle system itself, so later blocks can keep working on it.
			this.result.Value = particleSystem;

			this.ActivateTrigger();
		}
	}
}
