/*
 * Sets allowSceneActivation on an AssetBundleRequest from the graph, then passes the same request
 * out so further blocks can chain on it. A missing or wrongly typed request goes to the Error
 * trigger before any assignment.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("allowSceneActivation", "UnityEngine/AssetBundleRequest", ParentName = "[Inherited] AssetBundleRequest Set")]
	[VisualLogicBlockDescriptionAttribute("Sets allowSceneActivation (Boolean) property of AssetBundleRequest")]
	public class AssetBundleRequestallowSceneActivationSet : LogicBlock
	{
		public Variable AssetBundleRequestIn;
		public Variable allowSceneActivationIn;
		public Variable AssetBundleRequestOut;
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
			((UnityEngine.AsyncOperation) AssetBundleRequest).allowSceneActivation = (bool) allowSceneActivationIn.Value;
			AssetBundleRequestOut.Value = AssetBundleRequest;
			ActivateTrigger();
		}
	}
}
