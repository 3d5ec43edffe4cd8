/*
 * Wraps the two StaticBatchingUtility.Combine overloads as blocks. One combines the static objects
 * under a root GameObject. The other combines a given GameObject array, using a root. When its
 * entry trigger fires, each block calls Combine, echoes its inputs to the matching outputs, and
 * then fires Exit followed by its custom triggers. Both blocks return true from
 * GetUseCustomTriggers, and In calls ActivateCustomTriggers after ActivateTrigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("Combine", "UnityEngine/StaticBatchingUtility", ParentName = "StaticBatchingUtility Do")]
	[VisualLogicBlockDescription ("StaticBatchingUtility.Combine()\r\n\r\nInput parameters:\r\n - staticBatchRoot (GameObject)\r\n\r\nOutput parameters:\r\n - staticBatchRoot (GameObject)\r\n")]
	public class StaticBatchingUtilityCombineDo : LogicBlock
	{
		public Variable staticBatchRootIn;
		public Variable staticBatchRootOut;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The explicit cast throws InvalidCastException if the input holds anything other than
			// a GameObject, and it does so before any output is set or any trigger fires. A null
			// value passes the cast.
			UnityEngine.StaticBatchingUtility.Combine ((UnityEngine.GameObject)staticBatchRootIn.Value);
			staticBatchRootOut.Value = staticBatchRootIn.Value;


			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

	[VisualLogicBlock ("Combine", "UnityEngine/StaticBatchingUtility", ParentName = "StaticBatchingUtility Do")]
	[VisualLogicBlockDescription ("StaticBatchingUtility.Combine()\r\n\r\nInput parameters:\r\n - gos (GameObject[])\r\n - staticBatchRoot (GameObject)\r\n\r\nOutput parameters:\r\n - gos (GameObject[])\r\n - staticBatchRoot (GameObject)\r\n")]
	public class StaticBatchingUtilityCombineDo1 : LogicBlock
	{
		public Variable gosIn;
		public Variable staticBatchRootIn;
		public Variable gosOut;
		public Variable staticBatchRootOut;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The array cast requires a GameObject[]. The array is passed by reference, so gosOut
			// ends up holding the very same array instance that Combine received.
			UnityEngine.StaticBatchingUtility.Combine ((UnityEngine.GameObject[])gosIn.Value, (UnityEngine.GameObject)staticBatchRootIn.Value);
			gosOut.Value = gosIn.Value;
			staticBatchRootOut.Value = staticBatchRootIn.Value;


			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
