/*
 * Clones an object at a given position and rotation and stores the copy in result. It echoes the
 * original, position and rotation to their outputs and fires the exit and custom triggers. The
 * clone is typed as UnityEngine.Object, so blocks that need a GameObject or component must cast it
 * themselves.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlock("Instantiate", "UnityEngine/Object", ParentName="Object Do")]
	[VisualLogicBlockDescription("Object.Instantiate()\r\n"+
"\r\n"+
"Input parameters:\r\n - original (Object)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n"+
"\r\n"+
"Output parameters:\r\n - original (UnityEngine.Object)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n - result (UnityEngine.Object)\r\n")]
	public class ObjectInstantiateDo : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            // For example, position (0, 2, 0) with Quaternion.identity places an unrotated clone
            // two units above the world origin. Cloning a component clones its whole GameObject
            // and returns the matching component on the copy. Each input is unboxed, so its boxed
            // type must match exactly.
            result.Value = UnityEngine.Object.Instantiate((UnityEngine.Object)originalIn.Value,(Vector3)positionIn.Value,(Quaternion)rotationIn.Value);
            // The outputs keep the original and the placement values, not the clone, so the same
            // inputs can feed a second Instantiate.
            this.originalOut.Value = this.originalIn.Value;
            this.positionOut.Value = this.positionIn.Value;
            this.rotationOut.Value = this.rotationIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
		}
        public Variable originalIn;
        public Variable originalOut;
		[Parameter(VariableType.Input, typeof(Vector3), Name="position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Vector3), Name="position")]
		public Variable positionOut;
  		[Parameter(VariableType.Input, typeof(Quaternion), Name="rotation")]
		public Variable rotationIn;
  		[Parameter(VariableType.Output, typeof(Quaternion), Name="rotation")]
		public Variable rotationOut;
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
