/*
 * Exposes three properties of UnityEngine.Object as graph blocks: reading name, writing name and
 * reading hideFlags. Each block registers an Exit and an Error output. Its In entry point casts
 * ObjectIn.Value with as, which yields null for a missing value or one that is not a
 * UnityEngine.Object. A non-null instance is read or written, and the no-argument ActivateTrigger
 * continues the graph. Otherwise errorMessage is filled and the Error output fires. The Set block
 * also forwards the same instance on ObjectOut, so later blocks can chain from it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/Object", ParentName = "Object Get")]
	[VisualLogicBlockDescription("Return name (String) property of UnityEngine.Object")]
	public class ObjectnameGet : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable ObjectIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = ObjectIn.Value as UnityEngine.Object;
			// Because the static type is UnityEngine.Object, this comparison uses Unity's
			// overloaded equality, so a destroyed object also counts as null and goes to Error.
			if (instance != null)
			{
				nameOut.Value = instance.name;
				ActivateTrigger();
			}
			else if(instance == null)
			{
				errorMessage.Value = "Object is NULL";
				ActivateTrigger("Error");
			}
		}
	}
	[VisualLogicBlock("name", "UnityEngine/Object", ParentName = "Object Set")]
	[VisualLogicBlockDescription("Sets name (String) property of UnityEngine.Object")]
	public class ObjectnameSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable ObjectIn;
		public Variable ObjectOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = ObjectIn.Value as UnityEngine.Object;
			if (instance != null)
			{
				// A null input string passes this reference cast unchanged. A non-string value
				// throws here, after the null check has already passed, so no Error output fires
				// for it.
				instance.name = (String)nameIn.Value;
				ObjectOut.Value = instance;
				ActivateTrigger();
			}
			else if(instance == null)
			{
				errorMessage.Value = "Object is NULL";
				ActivateTrigger("Error");
			}
		}
	}
	[VisualLogicBlock("hideFlags", "UnityEngine/Object", ParentName = "Object Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of UnityEngine.Object")]
	public class ObjecthideFlagsGet : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable ObjectIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = ObjectIn.Value as UnityEngine.Object;
			if (instance != null)
			{
				hideflagsOut.Value = instance.hideFlags;
				ActivateTrigger();
			}
			else if(instance == null)
			{
				errorMessage.Value = "Object is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
