/*
 * Creates a PhysicsMaterial2D from the string in nameIn, stores it in result and echoes the name
 * to nameOut; any exception during that work sends a fixed message to errorMessage and takes
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("PhysicsMaterial2D Constructor\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Instance of PhysicsMaterial2D)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/PhysicsMaterial2D", ParentName = "PhysicsMaterial2D Create")]
	public class PhysicsMaterial2DConstructor1 : LogicBlock
	{
		[Parameter(VariableType.InputRequired, typeof(string), Name = "name")]
		public Variable nameIn;

		[Parameter(VariableType.OutputLocal, typeof(string), Name = "name")]
		public Variable nameOut;

		public Variable result;

		[Parameter(VariableType.OutputLocal, typeof(string), Name = "Error Message")]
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
				// A non-string nameIn makes the cast throw before result is assigned, and the
				// catch below turns that into the Error path.
				result.Value = new PhysicsMaterial2D((string)nameIn.Value);
				nameOut.Value = nameIn.Value;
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
