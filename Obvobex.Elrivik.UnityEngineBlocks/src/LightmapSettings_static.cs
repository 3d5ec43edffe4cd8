/*
 * Exposes the static LightmapSettings.lightmaps array to the logic graph. The Get block supplies
 * the array whenever its output is read, and the Set block replaces it when its entry trigger
 * fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region LightmapSettingslightmaps

	[VisualLogicBlock("lightmaps", "UnityEngine/LightmapSettings", ParentName = "LightmapSettings Get")]
	[VisualLogicBlockDescription("Return lightmaps (LightmapData[]) property of LightmapSettings")]
	public class LightmapSettingslightmapsGet : LogicBlock
	{
		/// <summary>
		/// The handler is named by a string, so renaming lightmapsOut_onGetValue unbinds it. Each
		/// read fetches the array as it is at that moment.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "lightmapsOut_onGetValue")]
		public Variable lightmaps;

		public void lightmapsOut_onGetValue(VariableEventArgs args)
		{
		  	args.variableValue = LightmapSettings.lightmaps ;
		}
	}

	#endregion

	#region LightmapSettingslightmaps

	[VisualLogicBlock("lightmaps", "UnityEngine/LightmapSettings", ParentName = "LightmapSettings Set")]
	[VisualLogicBlockDescription("Sets lightmaps (LightmapData[]) property of LightmapSettings")]
	public class LightmapSettingslightmapsSet : LogicBlock
	{
		public Variable lightmaps;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null value passes the array cast and is assigned. Any other non-array value throws
			// InvalidCastException.
			LightmapSettings.lightmaps = (LightmapData[])lightmaps.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion
}
