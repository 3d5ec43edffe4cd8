/*
 * Builds a Range from fromValue and valueCount and copies both inputs to their outputs; for
 * example, 5 and 3 give from 5 and count 3.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription (@"Range Constructor

Input parameters:
 - fromValue (Int32)
 - valueCount (Int32)

Output parameters:
 - fromValue (Int32)
 - valueCount (Int32)
 - result (Instance of Range)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/Range", ParentName = "Range Create")]
	public class RangeConstructor : LogicBlock
	{
		public Variable fromValueIn;
		public Variable fromValueOut;

		public Variable valueCountIn;
		public Variable valueCountOut;


		public Variable result;
		[Parameter (VariableType.Operational, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			// The (int) unboxing throws when an input is empty or holds another type, such as a
			// long. The catch routes that to Error, and because the throw comes before any
			// assignment, no output is written.
			try {
 result.Value = new Range((int)fromValueIn.Value,(int)valueCountIn.Value);

 fromValueOut.Value = fromValueIn.Value;

 valueCountOut.Value = valueCountIn.Value;
 ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}

		}
	}
}
