/*
 * Calls BroadcastMessage on the input MeshFilter with a method name and SendMessageOptions, echoes
 * both inputs and passes the same MeshFilter out through result. A null, wrongly typed or
 * destroyed input skips the call and fires Error. ObsoleteAttribute makes the compiler warn
 * wherever the class is referenced.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Do")]
	[VisualLogicBlockDescription("MeshFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MeshFilter Instance (MeshFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class MeshFilterBroadcastMessageDo3 : LogicBlock
	{
		public Variable MeshFilterIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			//Init Data
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var meshFilter = MeshFilterIn.Value as MeshFilter;
			// The static type is MeshFilter, so this uses UnityEngine.Object's overloaded
			// operator, and a destroyed MeshFilter also counts as null here.
			if(meshFilter != null)
			{
				//Write your code here
				meshFilter.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
				
				methodNameOut.Value = methodNameIn.Value;
				optionsOut.Value = optionsIn.Value;

				//Write your code here
				result.Value=meshFilter;
				
				//Active Output Trigger (index)
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
