/*
 * Wraps the two-argument BroadcastMessage of a ParticleSystem. In reads the particle system,
 * broadcasts methodNameIn with parameterIn, echoes both inputs to methodNameOut and parameterOut,
 * puts the particle system in result and fires the success trigger. A null or destroyed particle
 * system sets errorMessage and fires Error instead.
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
	///  - parameter (Object)
	///
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	/// </summary>
    [VisualLogicBlockDescription("ParticleSystem.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    [System.Obsolete]
	public class ParticleSystemBroadcastMessageDo1 : LogicBlock
	{
		public Variable ParticleSystemIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
		public Variable parameterIn;
        [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
		public Variable parameterOut;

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
			
			// This overload takes no options argument, so Unity applies its default
			// SendMessageOptions.RequireReceiver. parameterIn is passed as it is, and null is
			// allowed.
			particleSystem.BroadcastMessage((string) this.methodNameIn.Value, this.parameterIn.Value);
			
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.parameterOut.Value = this.parameterIn.Value;
			
			
			
			// result is an untyped Variable holding the particle system itself, not a return
			// value, since BroadcastMessage returns nothing.
			this.result.Value = particleSystem;

			this.ActivateTrigger();
		}
	}
}
