/*
 * Builds an AssetBundle synchronously from a byte array when In fires. It writes the bundle to
 * result and copies the bytes to binaryOut, then calls ActivateTrigger and ActivateCustomTriggers.
 * Unlike CreateFromMemory, CreateFromMemoryImmediate returns the AssetBundle itself, so result can
 * be used as soon as the triggers run.
 */
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("CreateFromMemoryImmediate", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("AssetBundle.CreateFromMemoryImmediate()\r\n\r\nInput parameters:\r\n - binary (Byte[])\r\n\r\nOutput parameters:\r\n - binary (Byte[])\r\n - result (AssetBundle)\r\n")]
	public class AssetBundleCreateFromMemoryImmediateDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable binaryIn;
		public Obvobex.Elrivik.Runtime.Variable binaryOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			result.Value = AssetBundle.CreateFromMemoryImmediate((byte[])binaryIn.Value);
			binaryOut.Value = binaryIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers ();
		}
		/// <summary>
		/// Returns true, in step with the ActivateCustomTriggers call made at the end of In.
		/// </summary>
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
