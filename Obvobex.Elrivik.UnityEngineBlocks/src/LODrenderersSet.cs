/*
 * Writes a new renderer array into the LOD from LODIn and outputs the changed LOD on LODOut. It
 * then fires the no-name trigger and after it the custom triggers, which GetUseCustomTriggers
 * turns on.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// LOD.renderers SET
	/// 
	/// Input parameters:
	///  - renderers
	/// 
	/// Output parameters:
	///  - renderers
	/// </summary>
	[VisualLogicBlock("renderers", "UnityEngine/LOD", ParentName="LOD Set"),
	VisualLogicBlockDescription("Sets renderers (Renderer[]) field of LOD")]
	public class LODrenderersSet : LogicBlock
	{
		public Variable LODIn;
		public Variable renderersIn;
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
			// LOD is a struct, so this cast copies it. The change reaches later blocks only
			// through LODOut, and LODIn keeps the old value.
			LOD tmp = (LOD)LODIn.Value;
			tmp.renderers = (Renderer[])renderersIn.Value;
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
