/*
 * Exposes the static LightmapSettings.lightmapsMode through the variable lightmapsMode, whose
 * value the handler sets in args.variableValue, and no trigger is involved.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: LightmapSettings Get lightmapsMode
	[VisualLogicBlockDescription("Return lightmapsMode (LightmapsMode) property of LightmapSettings")]
	[VisualLogicBlockAttribute( "lightmapsMode", "UnityEngine/LightmapSettings", ParentName = "LightmapSettings Get" )]
	public class LightmapSettingslightmapsModeGet : LogicBlock
	{
		/// <summary>
		/// The string matches the handler method below, so keep both names in step.
		/// </summary>
		[ParameterEvents( OnGetValueDelegate = "lightmapsModeOut_onGetValue" )]
		public Variable lightmapsMode;
		public void lightmapsModeOut_onGetValue( VariableEventArgs args )
		{
			
			args.variableValue = LightmapSettings.lightmapsMode;
		}
	}
}
