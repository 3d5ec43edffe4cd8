/*
 * Builds a fresh ProceduralPropertyDescription, puts it in result and fires the parameterless
 * trigger. If anything in the try block throws, errorMessage gets a fixed text and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "Instance", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Create")]
	[VisualLogicBlockDescription("ProceduralPropertyDescription Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of ProceduralPropertyDescription)\r\n - errorMessage (String)\r\n")]
	public class ProceduralPropertyDescriptionConstructor : LogicBlock
	{
		public Variable result;

		[Parameter(Name = "Error Message", Type = VariableType.Out, RequiredType = typeof(string))]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The catch takes every exception, including one thrown from inside ActivateTrigger
			// after result is set. In that case Error can fire after the success path has started,
			// and the exception's own details are dropped.
			try 
			{
				result.Value = new UnityEngine.ProceduralPropertyDescription();
				base.ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				base.ActivateTrigger("Error");
			}
		}
	}
}
