/*
 * Wraps the three-argument BroadcastMessage of a ParticleSystem as a logic block. In takes the
 * particle system from ParticleSystemIn and calls BroadcastMessage with methodNameIn, parameterIn
 * and optionsIn. It then echoes those three inputs to their matching outputs, stores the particle
 * system in result and fires the success trigger. With no particle system, it only sets
 * errorMessage and fires Error.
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
	///  - options (SendMessageOptions)
	///
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	///  - options (SendMessageOptions)
	/// </summary>
    [VisualLogicBlockDescription("ParticleSystem.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    [System.Obsolete]
	public class ParticleSystemBroadcastMessageDo : LogicBlock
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
			
			// ParticleSystem derives from UnityEngine.Object, so this == uses Unity's overloaded
			// equality and also treats a destroyed particle system as null.
			if (particleSystem == null)
			{
				this.errorMessage.Value = "ParticleSystem Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// Unity calls the named method on every MonoBehaviour on this GameObject and its
			// children. methodNameIn must hold a string or null and optionsIn a boxed
			// SendMessageOptions, or the casts throw before any output is written.
			particleSystem.BroadcastMessage((string) this.methodNameIn.Value, this.parameterIn.Value, (SendMessageOptions) this.optionsIn.Value);
			
			// Outputs are copied only after the broadcast returns, so a throwing cast leaves them
			// with their previous values.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.parameterOut.Value = this.parameterIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			
			
			
			// result holds the particle system itself, since BroadcastMessage returns nothing.
			this.result.Value = particleSystem;

			this.ActivateTrigger();
		}
	}
}
