/*
 * Looks up one loaded object of a given System.Type and stores it in result. It echoes the type to
 * typeOut and fires the exit and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlockDescription("Object.FindObjectOfType()\r\n"+
"\r\n"+
"Input parameters:\r\n - type (Type)\r\n"+
"\r\n"+
"Output parameters:\r\n - type (Type)\r\n - result (UnityEngine.Object)\r\n")]
	[VisualLogicBlock("FindObjectOfType", "UnityEngine/Object", ParentName="Object Do")]
	public class ObjectFindObjectOfTypeDo : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            // For example, typeof(Camera) yields the first active loaded Camera, or null when none
            // exists. Blocks reading result therefore have to handle null themselves, because this
            // block has no error branch.
            result.Value = UnityEngine.Object.FindObjectOfType((System.Type)typeIn.Value);
            this.typeOut.Value = this.typeIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
		}
		/// <summary>
		/// The input and output type slots share the display name "type" and differ only in
		/// direction.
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
