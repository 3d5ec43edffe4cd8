using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"CircleCollider2D.GetComponentInChildren()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
	[Obsolete]
	public class CircleCollider2DGetComponentInChildrenDo: LogicBlock
	{
		public Variable CircleCollider2DIn;
		[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof (Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof (Component), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var externalInstance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
			if (externalInstance == null) {
				errorMessage.Value= "CircleCollider2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			result.Value = externalInstance.GetComponentInChildren((Type)tIn.Value);;
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	[VisualLogicBlockDescription(@"CircleCollider2D.GetComponentsInChildren()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
	[Obsolete]
	public class CircleCollider2DGetComponentsInChildrenDo: LogicBlock
	{
		public Variable CircleCollider2DIn;
		[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof (Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof (Component[]), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var externalInstance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
			if (externalInstance == null) {
				errorMessage.Value= "CircleCollider2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			result.Value = externalInstance.GetComponentsInChildren((Type)tIn.Value);;
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	[VisualLogicBlockDescription(@"CircleCollider2D.GetComponentsInChildren()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
	[Obsolete]
	public class CircleCollider2DGetComponentsInChildrenDo1: LogicBlock
	{
		public Variable CircleCollider2DIn;
		[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof (Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Input, typeof (bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof (bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Output, typeof (Component[]), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var externalInstance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
			if (externalInstance == null) {
				errorMessage.Value= "CircleCollider2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			result.Value = externalInstance.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);;
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
	[VisualLogicBlockDescription(@"CircleCollider2D.GetComponentInParent()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
	[Obsolete]
	public class CircleCollider2DGetComponentInParentDo: LogicBlock
	{
		public Variable CircleCollider2DIn;
		[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof (Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof (Component), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var externalInstance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
			if (externalInstance == null) {
				errorMessage.Value= "CircleCollider2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			result.Value = externalInstance.GetComponentInParent((Type)tIn.Value);;
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	[VisualLogicBlockDescription(@"CircleCollider2D.GetComponentsInParent()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
	[Obsolete]
	public class CircleCollider2DGetComponentsInParentDo: LogicBlock
	{
		public Variable CircleCollider2DIn;
		[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof (Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof (Component[]), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var externalInstance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
			if (externalInstance == null) {
				errorMessage.Value= "CircleCollider2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			result.Value = externalInstance.GetComponentsInParent((Type)tIn.Value);;
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	[VisualLogicBlockDescription(@"CircleCollider2D.GetComponentsInParent()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
	[Obsolete]
	public class CircleCollider2DGetComponentsInParentDo1: LogicBlock
	{
		public Variable CircleCollider2DIn;
		[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof (Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Input, typeof (bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof (bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Output, typeof (Component[]), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var externalInstance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
			if (externalInstance == null) {
				errorMessage.Value= "CircleCollider2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			result.Value = externalInstance.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);;
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
	[VisualLogicBlockDescription(@"CircleCollider2D.GetComponents()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponents", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
	[Obsolete]
	public class CircleCollider2DGetComponentsDo: LogicBlock
	{
		public Variable CircleCollider2DIn;
		[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof (Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof (Component[]), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var externalInstance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
			if (externalInstance == null) {
				errorMessage.Value= "CircleCollider2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			result.Value = externalInstance.GetComponents((Type)typeIn.Value);;
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	[VisualLogicBlockDescription(@"CircleCollider2D.GetComponents()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[VisualLogicBlock("GetComponents", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
	[Obsolete]
	public class CircleCollider2DGetComponentsDo1: LogicBlock
	{
		public Variable CircleCollider2DIn;
		[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof (Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Input, typeof (List<Component>), Name = "results")]
		public Variable resultsIn;
		[Parameter(VariableType.Output, typeof (List<Component>), Name = "results")]
		public Variable resultsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var externalInstance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
			if (externalInstance == null) {
				errorMessage.Value= "CircleCollider2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			externalInstance.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);;
			typeOut.Value = typeIn.Value;
			resultsOut.Value = resultsIn.Value;
			result.Value = externalInstance;
			ActivateTrigger();
		}
	}
	[VisualLogicBlockDescription(@"CircleCollider2D.CompareTag()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[VisualLogicBlock("CompareTag", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
	[Obsolete]
	public class CircleCollider2DCompareTagDo: LogicBlock
	{
		public Variable CircleCollider2DIn;
		[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Output, typeof (string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Output, typeof (bool), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[EntryTrigger]
		public void In()
		{
			var externalInstance = (UnityEngine.CircleCollider2D)CircleCollider2DIn.Value;
			result.Value = externalInstance.CompareTag((string)tagIn.Value);;
			tagOut.Value = tagIn.Value;
			if((bool)result.Value) ActivateTrigger();
			else ActivateTrigger("FALSE");
		}
	}
	[VisualLogicBlockDescription(@"CircleCollider2D.SendMessageUpwards()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
	[Obsolete]
	public class CircleCollider2DSendMessageUpwardsDo: LogicBlock
	{
		public Variable CircleCollider2DIn;
		[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof (string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof (object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof (object), Name = "value")]
		public Variable valueOut;
		[Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var externalInstance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
			if (externalInstance == null) {
				errorMessage.Value= "CircleCollider2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			externalInstance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);;
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = externalInstance;
			ActivateTrigger();
		}
	}
	[VisualLogicBlockDescription(@"CircleCollider2D.SendMessageUpwards()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Do")]
	[Obsolete]
	public class CircleCollider2DSendMessageUpwardsDo1: LogicBlock
	{
		public Variable CircleCollider2DIn;
		[Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof (string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof (object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof (object), Name = "value")]
		public Variable valueOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var externalInstance = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
			if (externalInstance == null) {
				errorMessage.Value= "CircleCollider2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			externalInstance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);;
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = externalInstance;
			ActivateTrigger();
		}
	}
}
