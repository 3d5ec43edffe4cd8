/*
 * Wraps Projector.BroadcastMessage in four logic blocks, which differ only in whether they pass
 * the parameter and SendMessageOptions arguments, plus one block that returns
 * Projector.GetInstanceID. Each block registers 'Exit' and 'Error' in OnInitializeDefaultData. Its
 * In entry trigger then reads the Projector from ProjectorIn. If that is null, In sets
 * errorMessage and fires 'Error'; otherwise it makes the Unity call. On success the
 * BroadcastMessage blocks copy each input to its matching output, store the projector in result,
 * and fire the argument-less ActivateTrigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    
	
	/// <summary>
	/// Three-argument form that sends methodName, parameter and options together. It shares its
	/// display name and menu path with the other three BroadcastMessage blocks, so only the class
	/// name and the listed parameters tell them apart.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Projector", ParentName="[Inherited] Projector Do")]
	[VisualLogicBlockDescription(@"Projector.BroadcastMessage()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class ProjectorBroadcastMessageDo : LogicBlock
	{
		/// <summary>
		/// Read with 'as', so an unset input, or one holding anything other than a Projector, goes
		/// to the 'Error' branch.
		/// </summary>
		public Variable ProjectorIn;
		/// <summary>
		/// Written only on the failure path, so a later successful run leaves an earlier message in
		/// place.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			// Registers the two outputs that In can take: 'Error' by name, and the success path
			// through the argument-less ActivateTrigger.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Projector projector = this.ProjectorIn.Value as Projector;
			// Unity overloads == for UnityEngine.Object, so a destroyed Projector also compares
			// equal to null and lands here.
			if(projector == null)
			{
				errorMessage.Value = "Projector Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Neither cast is checked. A non-string methodName throws InvalidCastException, and
			// unboxing an empty options value throws NullReferenceException. Either exception
			// leaves all outputs unchanged and fires no trigger.
			projector.BroadcastMessage((string)methodNameIn.Value,parameterIn.Value,(SendMessageOptions)optionsIn.Value);
			// Outputs are copied from the inputs only after the broadcast returns, so they always
			// show the values that were sent.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = projector;
			// Fires after every output is written, so blocks on the success path read the updated
			// values.
			ActivateTrigger();
		}
	
	}
	
	
	/// <summary>
	/// Two-argument form that sends methodName and parameter and calls the Unity overload without
	/// options.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Projector", ParentName="[Inherited] Projector Do")]
	[VisualLogicBlockDescription(@"Projector.BroadcastMessage()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete]
	public class ProjectorBroadcastMessageDo1 : LogicBlock
	{
		public Variable ProjectorIn;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Projector projector = this.ProjectorIn.Value as Projector;
			if(projector == null)
			{
				errorMessage.Value = "Projector Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null parameter is accepted and handed to Unity as is; the null guard and the order
			// of steps match the three-argument block.
			projector.BroadcastMessage((string)methodNameIn.Value,parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = projector;
			ActivateTrigger();
		}
	
	}
	
	/// <summary>
	/// Method-name-only form; methodName is the only value it copies.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Projector", ParentName="[Inherited] Projector Do")]
	[VisualLogicBlockDescription(@"Projector.BroadcastMessage()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class ProjectorBroadcastMessageDo2 : LogicBlock
	{
		public Variable ProjectorIn;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Projector projector = this.ProjectorIn.Value as Projector;
			if(projector == null)
			{
				errorMessage.Value = "Projector Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null methodName passes the string cast and reaches Unity unchanged.
			projector.BroadcastMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = projector;
			ActivateTrigger();
		}
	
	}
	
	/// <summary>
	/// Sends methodName with options but no parameter.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Projector", ParentName="[Inherited] Projector Do")]
	[VisualLogicBlockDescription(@"Projector.BroadcastMessage()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class ProjectorBroadcastMessageDo3 : LogicBlock
	{
		public Variable ProjectorIn;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Projector projector = this.ProjectorIn.Value as Projector;
			if(projector == null)
			{
				errorMessage.Value = "Projector Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// optionsIn must hold a SendMessageOptions value, because an empty input throws on
			// unboxing before the broadcast runs.
			projector.BroadcastMessage((string)methodNameIn.Value,(SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = projector;
			ActivateTrigger();
		}
	
	}
	
	
	/// <summary>
	/// Writes the projector's instance ID to result and copies no inputs.
	/// </summary>
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Projector", ParentName="[Inherited] Projector Do")]
	[VisualLogicBlockDescription(@"Projector.GetInstanceID()

Input parameters:
 - Projector Instance (Projector)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public class ProjectorGetInstanceIDDo : LogicBlock
	{
		public Variable ProjectorIn;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Projector projector = this.ProjectorIn.Value as Projector;
			if(projector == null)
			{
				errorMessage.Value = "Projector Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The int is boxed into result; the failure branch leaves result at its previous
			// value.
			result.Value = projector.GetInstanceID();
			ActivateTrigger();
		}
	
	}
}
