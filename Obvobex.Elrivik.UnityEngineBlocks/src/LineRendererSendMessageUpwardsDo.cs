/*
 * Exposes four SendMessageUpwards overloads of a LineRenderer as logic blocks, matching the
 * SendMessage set in argument combinations: name with value and options, name with value, name
 * alone, and name with options. Unity calls the named method synchronously on each MonoBehaviour
 * of the component's GameObject and then of every ancestor up the transform hierarchy. Each In
 * casts the input with as, routes a null result to Error with a message, makes the call, copies
 * inputs to outputs, stores the instance in result and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.SendMessageUpwards()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
"), Obsolete]
	public class LineRendererSendMessageUpwardsDo : LogicBlock
	{
		public Variable LineRendererIn; 
		[Parameter( VariableType.Out, typeof(string), Name="Error Message" )]
		public Variable errorMessage; 
		[Parameter( VariableType.In, typeof(string), Name="methodName" )]
		public Variable methodNameIn; 
		[Parameter( VariableType.Out, typeof(string), Name="methodName" )]
		public Variable methodNameOut; 
		[Parameter( VariableType.In, typeof(object), Name="value" )]
		public Variable valueIn; 
		[Parameter( VariableType.Out, typeof(object), Name="value" )]
		public Variable valueOut; 
		[Parameter( VariableType.In, typeof(SendMessageOptions), Name="options" )]
		public Variable optionsIn; 
		[Parameter( VariableType.Out, typeof(SendMessageOptions), Name="options" )]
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
		 
			UnityEngine.LineRenderer LineRendererTypedElement = LineRendererIn.Value as UnityEngine.LineRenderer; 
			// Because the local is typed LineRenderer, this uses Unity's overloaded equality, so a
			// destroyed component or an input of another type both take the Error path;
			// errorMessage is the only output written there.
			if ( LineRendererTypedElement == null )
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Receivers on parent objects run before this returns, so any state they change is
			// already visible when the echoes below are written. A null optionsIn throws on
			// unboxing, and RequireReceiver logs an error when no object in the chain has the
			// method.
			LineRendererTypedElement.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value); 
			methodNameOut.Value = methodNameIn.Value; 
			valueOut.Value = valueIn.Value; 
			optionsOut.Value = optionsIn.Value; 
			// result passes the same instance onward; it is written last, after all echoes, and
			// only on this success path.
			result.Value = LineRendererTypedElement; 
			
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"LineRenderer.SendMessageUpwards()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
"), Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	public class LineRendererSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable LineRendererIn; 
		[Parameter( VariableType.Out, typeof(string), Name="Error Message" )]
		public Variable errorMessage; 
		[Parameter( VariableType.In, typeof(string), Name="methodName" )]
		public Variable methodNameIn; 
		[Parameter( VariableType.Out, typeof(string), Name="methodName" )]
		public Variable methodNameOut; 
		[Parameter( VariableType.In, typeof(object), Name="value" )]
		public Variable valueIn; 
		[Parameter( VariableType.Out, typeof(object), Name="value" )]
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
		 
			UnityEngine.LineRenderer LineRendererTypedElement = LineRendererIn.Value as UnityEngine.LineRenderer; 
			if ( LineRendererTypedElement == null )
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Without options Unity applies RequireReceiver, so a method name found nowhere on
			// this object or its parents is logged as an error.
			LineRendererTypedElement.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value); 
			methodNameOut.Value = methodNameIn.Value; 
			valueOut.Value = valueIn.Value; 
			// Echo outputs are limited to methodName and value, since this overload takes no
			// options.
			result.Value = LineRendererTypedElement; 
			
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"LineRenderer.SendMessageUpwards()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
"), Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	public class LineRendererSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable LineRendererIn; 
		[Parameter( VariableType.Out, typeof(string), Name="Error Message" )]
		public Variable errorMessage; 
		[Parameter( VariableType.In, typeof(string), Name="methodName" )]
		public Variable methodNameIn; 
		[Parameter( VariableType.Out, typeof(string), Name="methodName" )]
		public Variable methodNameOut; 
		public Variable result; 
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		} 
		
		[EntryTrigger]
		public void In()
		{
		 
			UnityEngine.LineRenderer LineRendererTypedElement = LineRendererIn.Value as UnityEngine.LineRenderer; 
			if ( LineRendererTypedElement == null )
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Name-only form: each receiver up the chain is called without an argument, and a
			// missing receiver is logged because RequireReceiver applies.
			LineRendererTypedElement.SendMessageUpwards((string)methodNameIn.Value); 
			methodNameOut.Value = methodNameIn.Value; 
			result.Value = LineRendererTypedElement; 
			
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"LineRenderer.SendMessageUpwards()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
"), Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	public class LineRendererSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable LineRendererIn; 
		[Parameter( VariableType.Out, typeof(string), Name="Error Message" )]
		public Variable errorMessage; 
		[Parameter( VariableType.In, typeof(string), Name="methodName" )]
		public Variable methodNameIn; 
		[Parameter( VariableType.Out, typeof(string), Name="methodName" )]
		public Variable methodNameOut; 
		[Parameter( VariableType.In, typeof(SendMessageOptions), Name="options" )]
		public Variable optionsIn; 
		[Parameter( VariableType.Out, typeof(SendMessageOptions), Name="options" )]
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
		 
			UnityEngine.LineRenderer LineRendererTypedElement = LineRendererIn.Value as UnityEngine.LineRenderer; 
			if ( LineRendererTypedElement == null )
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				// Returning here skips the call, so no object in the hierarchy receives the
				// message when the input is not a usable LineRenderer.
				return;
			}
			// Unboxing optionsIn works as in the first block; choosing DontRequireReceiver lets
			// the call pass silently when no object in the chain defines methodName.
			LineRendererTypedElement.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value); 
			methodNameOut.Value = methodNameIn.Value; 
			optionsOut.Value = optionsIn.Value; 
			result.Value = LineRendererTypedElement; 
			
			ActivateTrigger();
		}
	}
}
