/*
 * Marks a Unity object so it survives scene loads, then forwards it through targetOut and fires
 * the exit and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
	[VisualLogicBlock("DontDestroyOnLoad", "UnityEngine/Object", ParentName="Object Do")]
    [VisualLogicBlockDescription("Object.DontDestroyOnLoad()\r\n"+
"\r\n"+
"Input parameters:\r\n - target (Object)\r\n"+
"\r\n"+
"Output parameters:\r\n - target (UnityEngine.Object)\r\n")]
	public class ObjectDontDestroyOnLoadDo : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            // Unity honours DontDestroyOnLoad only for root GameObjects or components on root
            // GameObjects. A child object needs to be detached before this block runs.
            UnityEngine.Object.DontDestroyOnLoad((UnityEngine.Object)targetIn.Value);
            // The same reference is passed through so later blocks can keep working with the
            // persistent object.
            this.targetOut.Value = this.targetIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
		}
        public Variable targetIn;
        public Variable targetOut;

		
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
