/*
 * Copies the current progress of an AssetBundleRequest to an output variable. When the input is
 * null or not an AssetBundleRequest, it sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("progress", "UnityEngine/AssetBundleRequest", ParentName = "[Inherited] AssetBundleRequest Get")]
	[VisualLogicBlockDescriptionAttribute("Return progress (Single) property of AssetBundleRequest")]
	public class AssetBundleRequestprogressGet : LogicBlock
	{
		public Variable AssetBundleRequestIn;
		public Variable progressOut;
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
			// progress is a float snapshot taken at this moment, and the stored value does not
			// update as loading continues.
			progressOut.Value = ((UnityEngine.AsyncOperation) AssetBundleRequest).progress;
			ActivateTrigger();
		}
	}
}
