/*
 * Reports whether an AssetBundleRequest has finished by copying its isDone flag to an output
 * variable. A null or wrongly typed request sets an error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("isDone", "UnityEngine/AssetBundleRequest", ParentName = "[Inherited] AssetBundleRequest Get")]
	[VisualLogicBlockDescriptionAttribute("Return isDone (Boolean) property of AssetBundleRequest")]
	public class AssetBundleRequestisDoneGet : LogicBlock
	{
		public Variable AssetBundleRequestIn;
		public Variable isdoneOut;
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
			// isDone is sampled once per In call, so polling it means triggering this block again.
			isdoneOut.Value = ((UnityEngine.AsyncOperation) AssetBundleRequest).isDone;
			ActivateTrigger();
		}
	}
}
