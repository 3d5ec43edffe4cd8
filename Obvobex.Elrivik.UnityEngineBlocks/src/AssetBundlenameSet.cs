/*
 * Renames an AssetBundle object when In fires and passes the same bundle out through
 * AssetBundleOut for later blocks. If the bundle input is null, of another type or destroyed,
 * errorMessage is set, Error fires and the name is left alone. Otherwise the string from nameIn is
 * assigned and ActivateTrigger is called with no name.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("Sets name (String) property of AssetBundle")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("name", "UnityEngine/AssetBundle", ParentName = "[Inherited] AssetBundle Set")]
	public class AssetBundlenameSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable AssetBundleIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.InPut, typeof(string), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameIn;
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
			// A cast to string accepts null, so a null nameIn reaches the name setter unchanged. A
			// non-string value throws InvalidCastException.
			tAssetBundle.name = (string)nameIn.Value;
			AssetBundleOut.Value = tAssetBundle;
			ActivateTrigger();
		}
	}
}
