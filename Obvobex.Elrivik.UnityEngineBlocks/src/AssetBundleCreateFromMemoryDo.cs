/*
 * Starts building an AssetBundle from a byte array when In fires. result receives the
 * AssetBundleCreateRequest returned by AssetBundle.CreateFromMemory, not a finished bundle, so
 * later blocks have to wait on that request before using its bundle. The bytes are copied to
 * binaryOut, then ActivateTrigger and ActivateCustomTriggers run in that order.
 */
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("AssetBundle.CreateFromMemory()\r\n\r\nInput parameters:\r\n - binary (Byte[])\r\n\r\nOutput parameters:\r\n - binary (Byte[])\r\n - result (AssetBundleCreateRequest)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("CreateFromMemory", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
	public class AssetBundleCreateFromMemoryDo : Obvobex.Elrivik.Runtime.LogicBlock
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
			// The input is cast directly to byte[], so any other type throws InvalidCastException
			// before either output is written.
			result.Value = AssetBundle.CreateFromMemory((byte[])binaryIn.Value);
			binaryOut.Value = binaryIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers ();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
