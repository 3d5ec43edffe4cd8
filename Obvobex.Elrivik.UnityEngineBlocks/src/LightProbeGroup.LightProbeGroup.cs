/*
 * Wraps Component.BroadcastMessage and GetInstanceID for a LightProbeGroup as visual logic blocks,
 * with three BroadcastMessage blocks covering the method's overloads: with an object argument,
 * with the name alone, and with SendMessageOptions. Each block first casts its LightProbeGroupIn
 * value and sends the flow to Error with a message when that yields null, then calls the member
 * through the Component base. On success the BroadcastMessage blocks copy their inputs to matching
 * outputs and put the same instance in result, so later blocks can keep working on it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage",
		"UnityEngine/LightProbeGroup",
		ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription(@"LightProbeGroup.BroadcastMessage()

Input parameters:
 - LightProbeGroup Instance (LightProbeGroup)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete]
	public class LightProbeGroupBroadcastMessageDo1 : LogicBlock
	{
		public Variable LightProbeGroupIn = null;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.In, typeof( string ), Name = "methodName" )]
		public Variable methodNameIn = null;
		[Parameter( VariableType.Out, typeof( string ), Name = "methodName" )]
		public Variable methodNameOut;
		[Parameter( VariableType.In, typeof( object ), Name = "parameter" )]
		public Variable parameterIn = null;
		[Parameter( VariableType.Out, typeof( object ), Name = "parameter" )]
		public Variable parameterOut;
		public Variable result;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger( )]
		public void In( )
		{
			// An empty input, a value of another type, or a destroyed component all compare equal
			// to null under Unity's overloaded operator and take the Error branch.
			var LightProbeGroup_value = LightProbeGroupIn.Value as LightProbeGroup;

			if( LightProbeGroup_value == null )
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger( "Error" );

				return;
			}

			( LightProbeGroup_value as Component ).BroadcastMessage( ( methodNameIn.Value ) as string, parameterIn.Value );
			// The broadcast above asks Unity to call methodName on every MonoBehaviour of this
			// GameObject and its children, passing parameterIn; a methodName that is not a string
			// becomes null through the as cast. The inputs are echoed only after that call
			// returns.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			// result holds the same LightProbeGroup reference, not a copy, so a following block
			// acts on the object that sent the broadcast.
			result.Value = LightProbeGroup_value;
			ActivateTrigger( );
		}
	}

	[VisualLogicBlock("BroadcastMessage",
		"UnityEngine/LightProbeGroup",
		ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription(@"LightProbeGroup.BroadcastMessage()

Input parameters:
 - LightProbeGroup Instance (LightProbeGroup)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class LightProbeGroupBroadcastMessageDo2 : LogicBlock
	{
		public Variable LightProbeGroupIn = null;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.In, typeof( string ), Name = "methodName" )]
		public Variable methodNameIn = null;
		[Parameter( VariableType.Out, typeof( string ), Name = "methodName" )]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger( )]
		public void In( )
		{
			// Same guard as the overload with a parameter: null, a wrong type or a destroyed
			// component goes to Error before any broadcast.
			var LightProbeGroup_value = LightProbeGroupIn.Value as LightProbeGroup;

			if( LightProbeGroup_value == null )
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger( "Error" );

				return;
			}

			( LightProbeGroup_value as Component ).BroadcastMessage( ( methodNameIn.Value ) as string );
			// This overload sends no argument, so only the method name is echoed back.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = LightProbeGroup_value;
			ActivateTrigger( );
		}
	}

	[VisualLogicBlock("BroadcastMessage",
		"UnityEngine/LightProbeGroup",
		ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription(@"LightProbeGroup.BroadcastMessage()

Input parameters:
 - LightProbeGroup Instance (LightProbeGroup)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class LightProbeGroupBroadcastMessageDo3 : LogicBlock
	{
		public Variable LightProbeGroupIn = null;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.In, typeof( string ), Name = "methodName" )]
		public Variable methodNameIn = null;
		[Parameter( VariableType.Out, typeof( string ), Name = "methodName" )]
		public Variable methodNameOut;
		[Parameter( VariableType.In, typeof( SendMessageOptions ), Name = "options" )]
		public Variable optionsIn = null;
		[Parameter( VariableType.Out, typeof( SendMessageOptions ), Name = "options" )]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger( )]
		public void In( )
		{
			var LightProbeGroup_value = LightProbeGroupIn.Value as LightProbeGroup;

			if( LightProbeGroup_value == null )
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger( "Error" );

				return;
			}

			( LightProbeGroup_value as Component ).BroadcastMessage( ( methodNameIn.Value ) as string, (SendMessageOptions) optionsIn.Value );
			// The options value was unboxed in the call above, outside any try block, so an empty
			// optionsIn throws there; with RequireReceiver Unity reports an error when no
			// component has the method.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = LightProbeGroup_value;
			ActivateTrigger( );
		}
	}

	[VisualLogicBlock("GetInstanceID",
		"UnityEngine/LightProbeGroup",
		ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription(@"LightProbeGroup.GetInstanceID()

Input parameters:
 - LightProbeGroup Instance (LightProbeGroup)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public class LightProbeGroupGetInstanceIDDo : LogicBlock
	{
		public Variable LightProbeGroupIn = null;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Out, typeof( int ), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger( )]
		public void In( )
		{
			// GetInstanceID comes from UnityEngine.Object and returns an int identifying this
			// object; the guard keeps a missing or destroyed component from reaching the call.
			var LightProbeGroup_value = LightProbeGroupIn.Value as LightProbeGroup;

			if( LightProbeGroup_value == null )
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger( "Error" );

				return;
			}

			result.Value = ( LightProbeGroup_value as Component ).GetInstanceID( );
			ActivateTrigger( );
		}
	}
}
