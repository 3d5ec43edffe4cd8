/*
 * Reads the name of an AssetBundle, the property inherited from UnityEngine.Object, when In fires.
 * If the bundle input is null, of another type or destroyed, an error text is written and Error
 * fires. Otherwise the name goes to nameOut and ActivateTrigger is called with no name.
 * OnInitializeDefaultData registers Exit and Error.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("Return name (String) property of AssetBundle")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("name", "UnityEngine/AssetBundle", ParentName = "[Inherited] AssetBundle Get")]
	public class AssetBundlenameGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable AssetBundleIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutPut, typeof(string), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameOut;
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
			// Written only once the null test has passed, so on the Error path nameOut keeps
			// whatever it held before.
			nameOut.Value = tAssetBundle.name;
			ActivateTrigger();
		}
	}
}
