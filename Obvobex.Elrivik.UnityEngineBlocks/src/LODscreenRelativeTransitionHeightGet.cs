/*
 * Exposes the transition height of the LOD on LODIn as an output computed on read by the handler
 * named in its ParameterEvents attribute. The block registers no triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// LOD.screenRelativeTransitionHeight GET
	/// 
	/// Input parameters:
	///  -
	/// 
	/// Output parameters:
	///  - screenRelativeTransitionHeight
	/// </summary>
	[VisualLogicBlock("screenRelativeTransitionHeight", "UnityEngine/LOD", ParentName="LOD Get"),
	VisualLogicBlockDescription("Return screenRelativeTransitionHeight (Single) field of LOD")]
	public class LODscreenRelativeTransitionHeightGet : LogicBlock
	{
		public Variable LODIn;
		[ParameterEvents(OnGetValueDelegate = "screenrelativetransitionheightOutOut_onGetValue")]
		public Variable screenrelativetransitionheightOut;
		
		public void screenrelativetransitionheightOutOut_onGetValue(VariableEventArgs args)
		{
			// LODIn must hold an LOD, or the unboxing cast throws. The float is read afresh from
			// LODIn on each call.
			args.variableValue = ((LOD)LODIn.Value).screenRelativeTransitionHeight;
		}
	}
}
