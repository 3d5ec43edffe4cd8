/*
 * Calls BroadcastMessage on the Rigidbody2D from the input with the given method name and options.
 * It then copies both arguments to their outputs, puts the Rigidbody2D itself in result and fires
 * the unnamed trigger. A missing or wrongly typed instance writes an error message, fires Error
 * and stops before any call.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete, VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Do"), VisualLogicBlockDescription("Rigidbody2D.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Rigidbody2D Instance (Rigidbody2D)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class Rigidbody2DBroadcastMessageDo3 : LogicBlock
	{
		public Variable Rigidbody2DIn;

		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.String), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(System.String), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;

		/// <summary>
		/// Holds the Rigidbody2D instance itself rather than a value returned by BroadcastMessage.
		/// </summary>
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
			if(R==null) { errorMessage.Value = "Rigidbody2D Instance is NULL"; ActivateTrigger("Error"); return; }
			
			// The broadcast happens before any output is written, so if it throws, the outputs
			// keep their earlier values. Unboxing a null options value also throws.
			R.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = R;
			ActivateTrigger();
		}	
	}
}
