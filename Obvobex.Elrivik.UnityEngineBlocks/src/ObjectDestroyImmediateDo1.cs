/*
 * Calls the one-argument Object.DestroyImmediate, which destroys the object at once and refuses to
 * destroy assets. It then forwards the reference through objOut and fires the exit and custom
 * triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
	[VisualLogicBlockDescription("Object.DestroyImmediate()\r\n"+
"\r\n"+
"Input parameters:\r\n - obj (Object)\r\n"+
"\r\n"+
"Output parameters:\r\n - obj (UnityEngine.Object)\r\n")]
	[VisualLogicBlock("DestroyImmediate", "UnityEngine/Object", ParentName="Object Do")]
	public class ObjectDestroyImmediateDo1 : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            UnityEngine.Object.DestroyImmediate((UnityEngine.Object)this.objIn.Value);
            // objOut receives a reference to an object that has already been destroyed. Unity's ==
            // treats that reference as null.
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
		/// Returns true; In pairs this with a call to ActivateCustomTriggers after the standard
		/// trigger.
		/// </summary>
		override public System.Boolean GetUseCustomTriggers()
		{ 	
			return true;
			
		} 
		
	}
}
