/*
 * Reads allowSceneActivation from an AssetBundleRequest taken from the graph, writes it to an
 * output variable and fires the success trigger. A null or non-AssetBundleRequest input instead
 * sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("allowSceneActivation", "UnityEngine/AssetBundleRequest", ParentName = "[Inherited] AssetBundleRequest Get")]
	[VisualLogicBlockDescriptionAttribute("Return allowSceneActivation (Boolean) property of AssetBundleRequest")]
	public class AssetBundleRequestallowSceneActivationGet : LogicBlock
	{
		public Variable AssetBundleRequestIn;
		public Variable allowsceneactivationOut;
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
			// The cast to AsyncOperation reaches the property declared on that base type. The bool
			// is stored boxed in the output.
			allowsceneactivationOut.Value = ((UnityEngine.AsyncOperation) AssetBundleRequest).allowSceneActivation;
			ActivateTrigger();
		}
	}
}
