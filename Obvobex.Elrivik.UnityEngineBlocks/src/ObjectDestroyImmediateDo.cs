/*
 * Destroys a Unity object at once rather than at the end of the frame, forwarding the object and
 * the allowDestroyingAssets flag to their outputs. It then fires the exit and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlockDescription("Object.DestroyImmediate()\r\n"+
"\r\n"+
"Input parameters:\r\n - obj (Object)\r\n - allowDestroyingAssets (Boolean)\r\n"+
"\r\n"+
"Output parameters:\r\n - obj (UnityEngine.Object)\r\n - allowDestroyingAssets (Boolean)\r\n")]
	[VisualLogicBlock("DestroyImmediate", "UnityEngine/Object", ParentName="Object Do")]
	public class ObjectDestroyImmediateDo : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            // When allowDestroyingAssets is false, Unity refuses to destroy an asset. When it is
            // true, assets can be destroyed permanently. The flag must be a boxed bool for the
            // unboxing cast.
            UnityEngine.Object.DestroyImmediate((UnityEngine.Object)objIn.Value,(Boolean)allowDestroyingAssetsIn.Value);
            // The object is already gone at this point, so Unity's overloaded == reports objOut's
            // reference as null. Downstream null checks, such as the one in ObjectGetInstanceIDDo,
            // therefore take their Error branch.
            this.objOut.Value = this.objIn.Value;
            this.allowDestroyingAssetsOut.Value = this.allowDestroyingAssetsIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
		}
        public Variable objIn;
        public Variable objOut;
  		public Variable allowDestroyingAssetsIn;
		public Variable allowDestroyingAssetsOut;

		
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
