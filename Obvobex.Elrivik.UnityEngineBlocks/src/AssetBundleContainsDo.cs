/*
 * Wraps AssetBundle.Contains as a visual logic block. The In entry trigger reads a bundle and an
 * asset name from its input variables and asks the bundle whether it holds that name. It writes
 * the boolean to result, copies the name to nameOut, and then branches on the answer.
 * OnInitializeDefaultData registers the TRUE and FALSE output triggers.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("AssetBundle.Contains()\r\n\r\nInput parameters:\r\n - AssetBundle Instance (AssetBundle)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Boolean)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Contains", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
	public class AssetBundleContainsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Holds the bundle to query. In reads it with a direct cast rather than as, so a value of
		/// another type throws InvalidCastException, and a null value fails once Contains is called
		/// on it.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable AssetBundleIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.InPut, typeof(string), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutPut, typeof(string), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameOut;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutPut, typeof(bool), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutPut, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			AssetBundle tAssetBundleInstance = (AssetBundle)AssetBundleIn.Value;
			// The answer goes into result before any trigger runs, so downstream blocks can read
			// it on either branch.
			result.Value = (tAssetBundleInstance.Contains((string)nameIn.Value));
			nameOut.Value = nameIn.Value;
			// When the name is found, ActivateTrigger is called with no name. When it is not
			// found, FALSE is named.
			if((bool) result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
