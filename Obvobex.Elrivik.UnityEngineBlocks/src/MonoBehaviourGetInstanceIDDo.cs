/*
 * Reads the MonoBehaviour in MonoBehaviourIn and writes its GetInstanceID value, an int that
 * identifies that object, to result. A missing instance sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("MonoBehaviour.GetInstanceID()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do")]
	[System.Obsolete]
	public class MonoBehaviourGetInstanceIDDo : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.OUT, typeof(int), Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A value that is not a MonoBehaviour, or one that has been destroyed under Unity's
			// overloaded ==, counts as missing here.
			MonoBehaviour MonoBehaviour = MonoBehaviourIn.Value  as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// On success, result is the only output written.
			result.Value = MonoBehaviour.GetInstanceID();

			ActivateTrigger();
		}
	}
}
