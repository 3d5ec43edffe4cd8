/*
 * Reads the hideFlags property of an AssetBundle when In fires. If the bundle input is null, of
 * another type or destroyed, an error text goes to errorMessage and Error fires. Otherwise the
 * flags are written to hideflagsOut and ActivateTrigger is called with no name. The class carries
 * the Obsolete attribute.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("Return hideFlags (HideFlags) property of AssetBundle")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("hideFlags", "UnityEngine/AssetBundle", ParentName = "[Inherited] AssetBundle Get")]
	public class AssetBundlehideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable AssetBundleIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutPut, typeof(HideFlags), Name = "hideFlags")]
		public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutPut, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			AssetBundle tAssetBundle = AssetBundleIn.Value as AssetBundle;
			// result is the only null test. Because the Unity equality operator is used, a
			// destroyed bundle counts as null here too.
			bool result = (tAssetBundle != null);
			if(!result)
			{
				errorMessage.Value = "AssetBundle is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(!result)
				return;
			// hideFlags comes from UnityEngine.Object and is a flags enum, so the output can hold
			// several flags combined.
			hideflagsOut.Value = tAssetBundle.hideFlags;
			ActivateTrigger();
		}
	}
}
