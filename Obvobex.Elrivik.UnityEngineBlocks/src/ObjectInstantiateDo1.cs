/*
 * Clones an object with the one-argument Instantiate and stores the copy in result. It forwards
 * the original through originalOut and fires the exit and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlock("Instantiate", "UnityEngine/Object", ParentName="Object Do")]
	[VisualLogicBlockDescription("Object.Instantiate()\r\n"+
"\r\n"+
"Input parameters:\r\n - original (Object)\r\n"+
"\r\n"+
"Output parameters:\r\n - original (UnityEngine.Object)\r\n - result (UnityEngine.Object)\r\n")]
	public class ObjectInstantiateDo1 : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            // With no placement arguments, the clone takes the original's position and rotation.
            // result therefore holds a copy overlapping the source object.
            result.Value = UnityEngine.Object.Instantiate((UnityEngine.Object)originalIn.Value);
            // originalOut holds the source object, not the clone, which is available only through
            // result.
            this.originalOut.Value = this.originalIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
		}
        public Variable originalIn;
        public Variable originalOut;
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
