/*
 * Loads a named asset from an AssetBundle when In fires. The bundle input is checked first. If it
 * is missing, an error text goes to errorMessage and the Error trigger fires. Otherwise
 * AssetBundle.Load runs with the given name, the returned Object goes to result, the name is
 * copied to nameOut, and ActivateTrigger is called with no name. OnInitializeDefaultData registers
 * Exit and Error.
 */
using UnityEngine;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("AssetBundle.Load()\r\n\r\nInput parameters:\r\n - AssetBundle Instance (AssetBundle)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (UnityEngine.Object)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Load", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
	public class AssetBundleLoadDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable AssetBundleIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.InPut, typeof(string), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutPut, typeof(string), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameOut;
		public Obvobex.Elrivik.Runtime.Variable result;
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
			// as yields null for a null value or a value of another type. The Unity equality
			// operator on the next line also treats a destroyed bundle as null, so all three cases
			// take the Error path.
			AssetBundle tAssetBundleInstance = AssetBundleIn.Value as AssetBundle;
			if(tAssetBundleInstance == null)
			{
				errorMessage.Value = "AssetBundle Instance is NULL";
				ActivateTrigger("Error");
				// Returning here keeps Load from running, so result and nameOut keep their earlier
				// values whenever Error fires.
				return;
			}
			result.Value = tAssetBundleInstance.Load((string)nameIn.Value);
			nameOut.Value = nameIn.Value;
			ActivateTrigger();
		}
	}
}
