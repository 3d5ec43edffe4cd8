/*
 * Writes a new transition height into a copy of the LOD from LODIn, outputs that copy on LODOut,
 * and then fires the no-name trigger followed by the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// LOD.screenRelativeTransitionHeight SET
	/// 
	/// Input parameters:
	///  - screenRelativeTransitionHeight
	/// 
	/// Output parameters:
	///  - screenRelativeTransitionHeight
	/// </summary>
	[VisualLogicBlock("screenRelativeTransitionHeight", "UnityEngine/LOD", ParentName="LOD Set"),
	VisualLogicBlockDescription("Sets screenRelativeTransitionHeight (Single) field of LOD")]
	public class LODscreenRelativeTransitionHeightSet : LogicBlock
	{
		public Variable LODIn;
		public Variable screenRelativeTransitionHeightIn;
		public Variable LODOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			LOD tmp = (LOD)LODIn.Value;
			// The input must be a boxed float, so a boxed double such as 0.25 throws here. Since
			// only Exit is registered, that exception leaves In with no Error path, and LODOut is
			// not written.
			tmp.screenRelativeTransitionHeight = (float)screenRelativeTransitionHeightIn.Value;
			LODOut.Value = tmp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
