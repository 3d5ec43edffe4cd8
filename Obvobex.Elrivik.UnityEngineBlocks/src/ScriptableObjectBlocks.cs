/*
 * Exposes a ScriptableObject's name and hideFlags as Get blocks and its name as a Set block. When
 * its entry trigger fires, each block casts ScriptableObjectIn with as. If that gives null, it
 * writes "ScriptableObject is NULL" to errorMessage and fires Error. Otherwise it reads or writes
 * the property, fills its outputs and fires the unnamed trigger. On the Error path the property
 * outputs keep whatever they held before.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("name", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Get")]
	[VisualLogicBlockDescription ("Return name (String) property of ScriptableObject")]
	[System.Obsolete]
	public class ScriptableObjectnameGet : LogicBlock
	{
		public Variable ScriptableObjectIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "name")]
		public Variable nameOut;
		[Parameter (VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// The as-cast turns a value of another type into null, and the != below uses
			// UnityEngine.Object's overload, so a destroyed object also fails the check.
			ScriptableObject _ScriptableObject = ScriptableObjectIn.Value as ScriptableObject;
			bool isNotNull = _ScriptableObject != null;
			// The two branches cover both values of isNotNull, so exactly one trigger fires.
			if (!isNotNull) {
				errorMessage.Value = "ScriptableObject is NULL";
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				nameOut.Value = _ScriptableObject.name;
				ActivateTrigger ();
			}
		}
	}

	[VisualLogicBlock ("name", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Set")]
	[VisualLogicBlockDescription ("Sets name (String) property of ScriptableObject")]
	[System.Obsolete]
	public class ScriptableObjectnameSet : LogicBlock
	{
		public Variable ScriptableObjectIn;
		[Parameter (VariableType.Input, typeof(System.String), Name = "name")]
		public Variable nameIn;
		public Variable ScriptableObjectOut;
		[Parameter (VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			ScriptableObject _ScriptableObject = ScriptableObjectIn.Value as ScriptableObject;
			bool isNotNull = _ScriptableObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ScriptableObject is NULL";
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				// The string cast lets a null name through to the setter and throws
				// InvalidCastException if nameIn holds anything other than a string.
				_ScriptableObject.name = (string)nameIn.Value;
				// The object is renamed in place, and the same instance is passed on, not a copy.
				ScriptableObjectOut.Value = _ScriptableObject;
				ActivateTrigger ();
			}
		}
	}

	[VisualLogicBlock ("hideFlags", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Get")]
	[VisualLogicBlockDescription ("Return hideFlags (HideFlags) property of ScriptableObject")]
	[System.Obsolete]
	public class ScriptableObjecthideFlagsGet : LogicBlock
	{
		public Variable ScriptableObjectIn;
		[Parameter (VariableType.Output, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter (VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// The same as-cast and destroyed-object check as the two blocks above.
			ScriptableObject _ScriptableObject = ScriptableObjectIn.Value as ScriptableObject;
			bool isNotNull = _ScriptableObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ScriptableObject is NULL";
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				// HideFlags is a flags enum, so the output can hold several flags combined in one
				// value.
				hideflagsOut.Value = _ScriptableObject.hideFlags;
				ActivateTrigger ();
			}
		}
	}
}
