/*
 * Assigns a new priority to an AssetBundleRequest, then forwards the request on its output so
 * later blocks can keep using it. The request is checked first, and a missing one goes to Error
 * without priority being touched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("priority", "UnityEngine/AssetBundleRequest", ParentName = "[Inherited] AssetBundleRequest Set")]
	[VisualLogicBlockDescriptionAttribute("Sets priority (Int32) property of AssetBundleRequest")]
	public class AssetBundleRequestprioritySet : LogicBlock
	{
		public Variable AssetBundleRequestIn;
		public Variable priorityIn;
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
			((UnityEngine.AsyncOperation) AssetBundleRequest).priority = (int) priorityIn.Value;
			AssetBundleRequestOut.Value = AssetBundleRequest;
			ActivateTrigger();
		}
	}
}
