/*
 * Exposes the renderer array of the LOD on LODIn as an output whose value
 * renderersOutOut_onGetValue computes on read. The attribute names that handler by string, so the
 * two must be renamed together, and the block registers no triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// LOD.renderers GET
	/// 
	/// Input parameters:
	///  -
	/// 
	/// Output parameters:
	///  - renderers
	/// </summary>
	[VisualLogicBlock("renderers", "UnityEngine/LOD", ParentName="LOD Get"),
	VisualLogicBlockDescription("Return renderers (Renderer[]) field of LOD")]
	public class LODrenderersGet : LogicBlock
	{
		public Variable LODIn;
		[ParameterEvents(OnGetValueDelegate = "renderersOutOut_onGetValue")]
		public Variable renderersOut;
		
		public void renderersOutOut_onGetValue(VariableEventArgs args)
		{
			// LODIn must hold an LOD, or the unboxing cast throws. The array returned is the one
			// the LOD holds, not a copy.
			args.variableValue = ((LOD)LODIn.Value).renderers;
		}
	}
}
