/*
 * Passes one object to Object.DestroyObject with no delay argument. It then forwards the reference
 * through objOut and fires the exit and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlockDescription("Object.DestroyObject()\r\n"+
"\r\n"+
"Input parameters:\r\n - obj (Object)\r\n"+
"\r\n"+
"Output parameters:\r\n - obj (UnityEngine.Object)\r\n")]
    [VisualLogicBlock("DestroyObject", "UnityEngine/Object", ParentName="Object Do")]
	public class ObjectDestroyObjectDo1 : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            // The object is not destroyed at once, so objOut still refers to it while downstream
            // blocks run in the same frame.
            UnityEngine.Object.DestroyObject((UnityEngine.Object)objIn.Value);
            this.objOut.Value = this.objIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
		}
        public Variable objIn;
        public Variable objOut;

		
		public override void OnInitializeDefaultData()
		{ 	
			RegisterOutputTrigger("Exit");
			
		} 
		/// <summary>
		/// Returns true, and In calls ActivateCustomTriggers after ActivateTrigger.
		/// </summary>
		override public System.Boolean GetUseCustomTriggers()
		{ 	
			return true;
			
		} 
		
	}
}
