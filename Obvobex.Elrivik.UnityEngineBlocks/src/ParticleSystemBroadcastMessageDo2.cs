/*
 * Wraps the single-argument BroadcastMessage of a ParticleSystem. In broadcasts the method name
 * from methodNameIn with no parameter, copies the name to methodNameOut, stores the particle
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
	///
	/// Output parameters:
	///  - methodName (String)
	/// </summary>
    [VisualLogicBlockDescription("ParticleSystem.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
    [System.Obsolete]
	public class ParticleSystemBroadcastMessageDo2 : LogicBlock
	{
		public Variable ParticleSystemIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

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
			
			// methodNameIn must hold a string or null. A value of another type makes the cast
			// throw, so neither output is written and no trigger fires.
			particleSystem.BroadcastMessage((string) this.methodNameIn.Value);
			
			this.methodNameOut.Value = this.methodNameIn.Value;
			
			
			
			
			// result receives the particle system rather than any call result, because
			// BroadcastMessage returns nothing.
			this.result.Value = particleSystem;

			this.ActivateTrigger();
		}
	}
}
