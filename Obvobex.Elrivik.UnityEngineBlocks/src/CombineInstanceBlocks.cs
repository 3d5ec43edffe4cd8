/*
 * Reads and writes fields of UnityEngine.CombineInstance through three blocks: a subMeshIndex
 * setter, a transform getter and a transform setter. CombineInstance is a struct, so each In
 * copies it out of the input variable into a local. A setter therefore changes only that copy and
 * must publish it through CombineInstanceOut, while the input variable keeps the old struct. All
 * three blocks register only Exit, and each fires the parameterless trigger followed by the custom
 * triggers after writing its output.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets subMeshIndex (Int32) property of CombineInstance")]
    [VisualLogicBlockAttribute("subMeshIndex", "UnityEngine/CombineInstance", ParentName="CombineInstance Set")]  
    public class CombineInstancesubMeshIndexSet : LogicBlock
    {
        public Variable CombineInstanceIn;
        public Variable subMeshIndexIn;
        public Variable CombineInstanceOut;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");

        }
		
		
		[EntryTrigger]
		public void In()
		{
			
			UnityEngine.CombineInstance instanceA;
			
			// The cast throws when the variable is empty or holds another type, and no Error
			// trigger is registered to route that case.
			instanceA = (UnityEngine.CombineInstance) CombineInstanceIn.Value;
			
			// Only the local copy changes here. For example, with subMeshIndexIn holding 2,
			// CombineInstanceOut receives a struct whose subMeshIndex is 2, while
			// CombineInstanceIn still holds the previous index.
			instanceA.subMeshIndex = (System.Int32) subMeshIndexIn.Value;
			
			CombineInstanceOut.Value = instanceA;
			
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
        {
			return true;
		}
	}
    [VisualLogicBlockAttribute("transform", "UnityEngine/CombineInstance", ParentName="CombineInstance Get")]  
    [VisualLogicBlockDescription("Return transform (Matrix4x4) property of CombineInstance")]
    public class CombineInstancetransformGet : LogicBlock
    {
        public Variable CombineInstanceIn;
        public Variable transformOut;

      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");

        }
		
		
		[EntryTrigger]
		public void In()
		{
			
			UnityEngine.CombineInstance instanceA;
			
			instanceA = (UnityEngine.CombineInstance) CombineInstanceIn.Value;
			
			transformOut.Value = instanceA.transform;
			
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
        {
			return true;
		}
	}
    [VisualLogicBlockDescription("Sets transform (Matrix4x4) property of CombineInstance")]
    [VisualLogicBlockAttribute("transform", "UnityEngine/CombineInstance", ParentName="CombineInstance Set")]  
    public class CombineInstancetransformSet : LogicBlock
    {
        public Variable CombineInstanceIn;
        public Variable transformIn;
        public Variable CombineInstanceOut;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");

        }
		
		[EntryTrigger]
		public void In()
		{
			
			UnityEngine.CombineInstance instanceA;
			
			instanceA = (UnityEngine.CombineInstance) CombineInstanceIn.Value;
			
			// transformIn must hold a Matrix4x4; the new matrix goes into the local copy, which is
			// published to CombineInstanceOut next.
			instanceA.transform = (UnityEngine.Matrix4x4) transformIn.Value;
			
			CombineInstanceOut.Value = instanceA;
			
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}

		public override bool GetUseCustomTriggers()
        {
			return true;
		}
	}
}
