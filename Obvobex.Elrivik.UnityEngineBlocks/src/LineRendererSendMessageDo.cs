/*
 * Exposes four SendMessage overloads of a LineRenderer as logic blocks, one per argument
 * combination: name with value and options, name with value, name alone, and name with options.
 * Each In follows the same order: cast the input with as, take the Error path with a message if
 * that yields null, invoke SendMessage, copy each input to its matching output, store the instance
 * in result, and fire the parameterless trigger. Unity runs SendMessage synchronously, calling the
 * named method on each MonoBehaviour of the component's GameObject before the call returns.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.SendMessage()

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
	public class LineRendererSendMessageDo : LogicBlock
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
			// This check also catches a destroyed LineRenderer, because the typed local uses
			// Unity's overloaded equality; on that path none of the echo outputs or result are
			// written, so they keep whatever values they held before.
			if ( LineRendererTypedElement == null )
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// optionsIn is unboxed to SendMessageOptions, so a null value there throws a
			// NullReferenceException before any output is written. With RequireReceiver, Unity
			// logs an error when no component on the GameObject has a method named methodName.
			LineRendererTypedElement.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value); 
			// Echoes are written after SendMessage returns, so a receiver that reads this block's
			// outputs during the call still sees the values from the previous run.
			methodNameOut.Value = methodNameIn.Value; 
			valueOut.Value = valueIn.Value; 
			optionsOut.Value = optionsIn.Value; 
			// result carries the same LineRenderer instance out, letting the next block act on it
			// without going back to the original input.
			result.Value = LineRendererTypedElement; 
			
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"LineRenderer.SendMessage()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
"), Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	public class LineRendererSendMessageDo1 : LogicBlock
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
			// value is passed through as an object without conversion, and Unity hands it to the
			// receiving method as its argument. With no options argument Unity uses
			// RequireReceiver, so a missing receiver method is logged as an error.
			LineRendererTypedElement.SendMessage((string)methodNameIn.Value, valueIn.Value); 
			// Only methodName and value are echoed here, because this overload has no options
			// input or output.
			methodNameOut.Value = methodNameIn.Value; 
			valueOut.Value = valueIn.Value; 
			result.Value = LineRendererTypedElement; 
			
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"LineRenderer.SendMessage()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
"), Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	public class LineRendererSendMessageDo2 : LogicBlock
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
			// Calls the named method with no argument on each MonoBehaviour of the GameObject; as
			// in the two-argument form, a receiver is required and its absence is logged.
			LineRendererTypedElement.SendMessage((string)methodNameIn.Value); 
			methodNameOut.Value = methodNameIn.Value; 
			result.Value = LineRendererTypedElement; 
			
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"LineRenderer.SendMessage()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
"), Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	public class LineRendererSendMessageDo3 : LogicBlock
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
				return;
			}
			// Same unboxing rule for optionsIn as the first block; DontRequireReceiver lets a
			// GameObject without a matching method pass silently.
			LineRendererTypedElement.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value); 
			methodNameOut.Value = methodNameIn.Value; 
			optionsOut.Value = optionsIn.Value; 
			result.Value = LineRendererTypedElement; 
			
			ActivateTrigger();
		}
	}
}
