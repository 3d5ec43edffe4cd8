/*
 * Fetches the asset held by an AssetBundleRequest and writes it to an output variable. A null or
 * wrongly typed request is reported through the error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("asset", "UnityEngine/AssetBundleRequest", ParentName = "AssetBundleRequest Get")]
	[VisualLogicBlockDescriptionAttribute("Return asset (UnityEngine.Object) property of AssetBundleRequest")]
	public class AssetBundleRequestassetGet : LogicBlock
	{
		public Variable AssetBundleRequestIn;
		public Variable assetOut;
		[ParameterAttribute(VariableType.ReadOnly, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			var AssetBundleRequest = AssetBundleRequestIn.Value as AssetBundleRequest;
			if (AssetBundleRequest == null) {
				errorMessage.Value = "AssetBundleRequest is NULL";
				ActivateTrigger("Error");
				return;
			}
			// asset is read as a plain property of the request, without the AsyncOperation cast
			// that the inherited-property blocks use.
			assetOut.Value = AssetBundleRequest.asset;
			ActivateTrigger();
		}
	}
}
