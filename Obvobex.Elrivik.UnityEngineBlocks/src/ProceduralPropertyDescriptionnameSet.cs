/*
 * Assigns a new name to the ProceduralPropertyDescription held by the input and forwards that
 * object. An empty or wrongly typed input fires Error with a message instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Set")]
	[VisualLogicBlockDescription("Sets name (String) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptionnameSet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;
		[Parameter (VariableType.Input, typeof(String), Name = "name")]
		public Variable nameIn;
		public Variable ProceduralPropertyDescriptionOut;

		[Parameter (VariableType.Operational, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// Maps the null test to 0 or 1 so the switch picks the error or update branch; an
			// input of another type also counts as null here.
			switch (ProceduralPropertyDescriptionIn.Value as ProceduralPropertyDescription == null? 0:1)
			{
			case 1:
				{
					ProceduralPropertyDescription ProceduralPropertyDescriptionObj = (ProceduralPropertyDescription)ProceduralPropertyDescriptionIn.Value;
					// The description is a reference type, so this renames the object the input
					// refers to, and the output shares that reference.
					ProceduralPropertyDescriptionObj.name = (string)nameIn.Value;
					ProceduralPropertyDescriptionOut.Value = ProceduralPropertyDescriptionObj;
					ActivateTrigger ();
					break;
				}
			case 0:
				{
					errorMessage.Value = "ProceduralPropertyDescription is NULL";
					ActivateTrigger ("Error");
					break;
				}
			}
		}
	}
}
