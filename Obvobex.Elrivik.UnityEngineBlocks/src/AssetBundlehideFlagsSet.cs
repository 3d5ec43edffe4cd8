/*
 * Sets hideFlags on an AssetBundle when In fires and passes the same bundle on through
 * AssetBundleOut, so a chain of blocks can keep working on it. A null, wrongly typed or destroyed
 * bundle only sets errorMessage and fires Error, changing nothing. Otherwise the new flags are
 * applied before ActivateTrigger is called with no name.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("Sets hideFlags (HideFlags) property of AssetBundle")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("hideFlags", "UnityEngine/AssetBundle", ParentName = "[Inherited] AssetBundle Set")]
	public class AssetBundlehideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable AssetBundleIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.InPut, typeof(HideFlags), Name = "hideFlags")]
		public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
		public Obvobex.Elrivik.Runtime.Variable AssetBundleOut;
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
			bool result = (tAssetBundle != null);
			if(!result)
			{
				errorMessage.Value = "AssetBundle is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(!result)
				return;
			// The input is unboxed as HideFlags, so a null value throws NullReferenceException.
			// The assignment replaces the old flags rather than combining with them.
			tAssetBundle.hideFlags = (HideFlags)hideFlagsIn.Value;
			// AssetBundle is a class, so AssetBundleOut refers to the very object just changed,
			// not a copy.
			AssetBundleOut.Value = tAssetBundle;
			ActivateTrigger();
		}
	}
}
