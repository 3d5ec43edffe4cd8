/*
 * Reads the mainAsset of an AssetBundle when In fires, writes it to mainassetOut, then calls
 * ActivateTrigger with no name. A bundle input that is null, of another type or destroyed instead
 * sets errorMessage and fires Error, leaving mainassetOut unchanged.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("Return mainAsset (UnityEngine.Object) property of AssetBundle")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("mainAsset", "UnityEngine/AssetBundle", ParentName = "AssetBundle Get")]
	public class AssetBundlemainAssetGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable AssetBundleIn;
		/// <summary>
		/// Receives the bundle's main asset as a UnityEngine.Object. It is written only after the
		/// null test passes.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable mainassetOut;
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
			mainassetOut.Value = tAssetBundle.mainAsset;
			ActivateTrigger();
		}
	}
}
