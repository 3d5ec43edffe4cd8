/*
 * Reads the loading priority of an AssetBundleRequest into an output variable. A null or wrongly
 * typed request is reported through the error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("priority", "UnityEngine/AssetBundleRequest", ParentName = "[Inherited] AssetBundleRequest Get")]
	[VisualLogicBlockDescriptionAttribute("Return priority (Int32) property of AssetBundleRequest")]
	public class AssetBundleRequestpriorityGet : LogicBlock
	{
		public Variable AssetBundleRequestIn;
		public Variable priorityOut;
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
			// The int comes from the AsyncOperation base type and is stored boxed. Readers must
			// unbox it as int, not as long or float.
			priorityOut.Value = ((UnityEngine.AsyncOperation) AssetBundleRequest).priority;
			ActivateTrigger();
		}
	}
}
