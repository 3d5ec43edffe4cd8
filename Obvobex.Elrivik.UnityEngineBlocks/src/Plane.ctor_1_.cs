/*
 * Builds a Plane from a normal and a float distance, returning it in result and echoing both
 * inputs. Any exception inside the try sends a fixed message out through Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/Plane", ParentName = "Plane Create")]
	[VisualLogicBlockDescription(@"Plane Constructor

Input parameters:
 - inNormal (Vector3)
 - d (Single)

Output parameters:
 - inNormal (Vector3)
 - d (Single)
 - result (Instance of Plane)
 - errorMessage (String)
")]
	public class PlaneConstructor1 : LogicBlock
	{
		public Variable inNormalIn;
		public Variable inNormalOut;

		public Variable dIn;
		public Variable dOut;

		public Variable result;

		[Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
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
				// Unboxing needs a Vector3 and a float exactly: a boxed double or int in dIn
				// throws, and the catch below turns that into the Error path.
				result.Value = new Plane((Vector3)inNormalIn.Value, (float)dIn.Value);

				inNormalOut.Value = inNormalIn.Value;

				dOut.Value = dIn.Value;

				this.ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				this.ActivateTrigger("Error");
			}
		}
	}
}
