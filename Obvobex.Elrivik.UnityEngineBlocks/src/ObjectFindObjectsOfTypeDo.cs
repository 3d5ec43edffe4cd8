/*
 * Collects every active loaded object of a given System.Type into result as an array. It echoes
 * the type to typeOut and fires the exit and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlockDescription("Object.FindObjectsOfType()\r\n"+
"\r\n"+
"Input parameters:\r\n - type (Type)\r\n"+
"\r\n"+
"Output parameters:\r\n - type (Type)\r\n - result (Object[])\r\n")]
	[VisualLogicBlock("FindObjectsOfType", "UnityEngine/Object", ParentName="Object Do")]
	public class ObjectFindObjectsOfTypeDo : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            // When nothing matches, Unity returns an empty array rather than null. This search
            // runs over all loaded objects each time the trigger fires.
            result.Value = UnityEngine.Object.FindObjectsOfType((System.Type)typeIn.Value);
            this.typeOut.Value = this.typeIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
		}
		/// <summary>
		/// The input and output type slots share the name "type" and are told apart by
		/// VariableType.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Type), Name="type")]
		public Variable typeIn;
  		[Parameter(VariableType.Output, typeof(System.Type), Name="type")]
		public Variable typeOut;
        public Variable result;

		
		public override void OnInitializeDefaultData()
		{ 	
			RegisterOutputTrigger("Exit");
			
		} 
		override public System.Boolean GetUseCustomTriggers()
		{ 	
			return true;
			
		} 
		
	}
}
