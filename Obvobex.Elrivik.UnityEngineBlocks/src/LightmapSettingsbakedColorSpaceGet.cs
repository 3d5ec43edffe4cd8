/*
 * Exposes the static LightmapSettings.bakedColorSpace as the variable bakedColorSpace, through the
 * handler named in ParameterEvents, which fills args.variableValue from that property.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: LightmapSettings Get bakedColorSpace
	[VisualLogicBlockDescription( "Return bakedColorSpace (ColorSpace) property of LightmapSettings" )]
	[VisualLogicBlockAttribute( "bakedColorSpace", "UnityEngine/LightmapSettings", ParentName = "LightmapSettings Get" )]
	public class LightmapSettingsbakedColorSpaceGet : LogicBlock
	{
		/// <summary>
		/// The string here matches the handler method's name below, so keep the two in step when
		/// renaming.
		/// </summary>
		[ParameterEvents( OnGetValueDelegate = "bakedColorSpaceOut_onGetValue" )]
		public Variable bakedColorSpace;
		public void bakedColorSpaceOut_onGetValue( VariableEventArgs args )
		{
			
			args.variableValue = LightmapSettings.bakedColorSpace;
		}
	}
}
