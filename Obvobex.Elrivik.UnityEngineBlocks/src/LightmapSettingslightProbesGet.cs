/*
 * Exposes the static LightmapSettings.lightProbes as the variable lightProbes. The handler fills
 * args.variableValue from it, and the block registers no triggers and has no entry point.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: LightmapSettings Get lightProbes
	[VisualLogicBlockDescription( "Return lightProbes (LightProbes) property of LightmapSettings" )]
	[VisualLogicBlockAttribute( "lightProbes", "UnityEngine/LightmapSettings", ParentName = "LightmapSettings Get" )]
	public class LightmapSettingslightProbesGet : LogicBlock
	{
		/// <summary>
		/// Keep this string equal to the handler method's name below.
		/// </summary>
		[ParameterEvents( OnGetValueDelegate = "lightProbesOut_onGetValue" )]
		public Variable lightProbes;
		public void lightProbesOut_onGetValue( VariableEventArgs args )
		{
			
			args.variableValue = LightmapSettings.lightProbes;
		}
	}
}
