/*
 * Reads the instance ID of the Rigidbody2D from the input into result and fires the unnamed
 * trigger. When the input is null or not a Rigidbody2D, it writes an error message, fires Error
 * and returns early.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete, VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Do"), VisualLogicBlockDescription("Rigidbody2D.GetInstanceID()\r\n\r\nInput parameters:\r\n - Rigidbody2D Instance (Rigidbody2D)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class Rigidbody2DGetInstanceIDDo : LogicBlock
	{
		public Variable Rigidbody2DIn;

		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Out, typeof(System.Int32), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rigidbody2D R = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			// The return keeps the Error and unnamed triggers exclusive, so result is never
			// written on the error path.
			if(R==null) { errorMessage.Value = "Rigidbody2D Instance is NULL"; ActivateTrigger("Error"); return; }
			
			result.Value = R.GetInstanceID();
			ActivateTrigger();
		}	
	}
}
