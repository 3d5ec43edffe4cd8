/*
 * Loads an AssetBundle synchronously from a file path when In fires, stores the bundle in result
 * and copies the path to pathOut. It then calls ActivateTrigger with no name, followed by
 * ActivateCustomTriggers. GetUseCustomTriggers returns true for this block, in step with that
 * second call.
 */
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("CreateFromFile", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("AssetBundle.CreateFromFile()\r\n\r\nInput parameters:\r\n - path (String)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - result (AssetBundle)\r\n")]
	public class AssetBundleCreateFromFileDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.InPut, typeof(string), Name = "path")]
		public Obvobex.Elrivik.Runtime.Variable pathIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutPut, typeof(string), Name = "path")]
		public Obvobex.Elrivik.Runtime.Variable pathOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// The path is cast directly to string, so a non-string input throws
			// InvalidCastException. Both outputs are written before the triggers run, so blocks
			// wired after them see the new values.
			result.Value = AssetBundle.CreateFromFile((string)pathIn.Value);
			pathOut.Value = pathIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers ();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
