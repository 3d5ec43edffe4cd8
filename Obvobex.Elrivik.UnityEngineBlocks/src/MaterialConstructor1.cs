/*
 * Creates a Material from the Shader in shaderIn, passes the shader through to shaderOut and the
 * new material to result, then fires the parameterless trigger; failures fire Error with a fixed
 * message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Material Constructor\r\n\r\nInput parameters:\r\n - shader (Shader)\r\n\r\nOutput parameters:\r\n - shader (Shader)\r\n - result (Instance of Material)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/Material", ParentName = "Material Create")]
	public class MaterialConstructor1 : LogicBlock
	{
		public Variable shaderIn;
		public Variable shaderOut;
		public Variable result;
		[Parameter(VariableType.Value, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			try
			{
				// A non-Shader value makes this explicit cast throw InvalidCastException, which
				// the catch below turns into the Error trigger; a null passes the cast unchanged.
				result.Value = new Material((Shader)shaderIn.Value);
				shaderOut.Value = shaderIn.Value;
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
