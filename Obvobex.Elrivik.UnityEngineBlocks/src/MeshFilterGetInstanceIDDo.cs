/*
 * Reads the instance ID of the input MeshFilter into result as an Int32 and fires the success
 * path. A null, wrongly typed or destroyed input fires Error with a fixed message instead.
 * ObsoleteAttribute makes the compiler warn wherever the class is referenced.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Do")]
	[ObsoleteAttribute]
	[VisualLogicBlockDescription("MeshFilter.GetInstanceID()\r\n\r\nInput parameters:\r\n - MeshFilter Instance (MeshFilter)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class MeshFilterGetInstanceIDDo : LogicBlock
	{
		public Variable MeshFilterIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Out, typeof(int), Name="result")]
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
			// The check uses UnityEngine.Object's overloaded operator, so a destroyed MeshFilter
			// takes the Error branch rather than yielding an ID.
			if(meshFilter != null)
			{
				//Write your code here
				result.Value=meshFilter.GetInstanceID();
				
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
