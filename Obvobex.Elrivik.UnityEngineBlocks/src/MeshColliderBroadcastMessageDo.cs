/*
 * Four blocks call BroadcastMessage on a MeshCollider, one for each argument set: name, value and
 * options; name and value; name alone; name and options. Each reads the collider from
 * MeshColliderIn and sends a missing one to the Error trigger with a fixed text. Otherwise each
 * makes the call, echoes its inputs to the matching outputs, stores the collider in result and
 * fires the no-name trigger. The blocks share no state and differ only in which inputs they read
 * and pass on.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// MeshCollider.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - MeshCollider Instance
	///  - methodName
	///  - parameter
	///  - options
	/// 
	/// Output parameters:
	///  - methodName
	///  - parameter
	///  - options
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do"),
	VisualLogicBlockDescription("MeshCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n"),
	System.Obsolete]
	public class MeshColliderBroadcastMessageDo : LogicBlock
	{
		public Variable MeshColliderIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output, typeof(object), Name="parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Both triggers are registered before In runs. In fires Error by name and the other
			// path through the no-name call.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// The as cast gives null for an empty input or a value of another type. The == check
			// uses the UnityEngine.Object comparison, so a destroyed collider also counts as null
			// here.
			MeshCollider tmp = MeshColliderIn.Value as MeshCollider;
			if (tmp == null)
			{
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger("Error");
			}
			else 
			{
				// BroadcastMessage calls the named method on every MonoBehaviour of the collider's
				// game object and its children, and options decides whether a missing receiver is
				// reported as an error. optionsIn must unbox to SendMessageOptions, or the cast
				// throws out of In without firing Error.
				tmp.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
				// Inputs are echoed only after the call returns, so downstream blocks see exactly
				// the values that were sent.
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				optionsOut.Value = optionsIn.Value;
				// result carries the same collider that received the call.
				result.Value = tmp;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// MeshCollider.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - MeshCollider Instance
	///  - methodName
	///  - parameter
	/// 
	/// Output parameters:
	///  - methodName
	///  - parameter
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do"),
	VisualLogicBlockDescription("MeshCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n"),
	System.Obsolete]
	public class MeshColliderBroadcastMessageDo1 : LogicBlock
	{
		public Variable MeshColliderIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output, typeof(object), Name="parameter")]
		public Variable parameterOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			MeshCollider tmp = MeshColliderIn.Value as MeshCollider;
			if (tmp == null)
			{
				errorMessage.Value = "MeshCollider Instance is NULL";
				// In this branch only errorMessage is written, so methodNameOut and parameterOut
				// keep their earlier values.
				ActivateTrigger("Error");
			}
			else 
			{
				// No options are given, so Unity's default requiring a receiver applies, and a
				// name that no component defines is reported as an error.
				tmp.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				result.Value = tmp;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// MeshCollider.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - MeshCollider Instance
	///  - methodName
	/// 
	/// Output parameters:
	///  - methodName
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do"),
	VisualLogicBlockDescription("MeshCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n"),
	System.Obsolete]
	public class MeshColliderBroadcastMessageDo2 : LogicBlock
	{
		public Variable MeshColliderIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			MeshCollider tmp = MeshColliderIn.Value as MeshCollider;
			if (tmp == null)
			{
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger("Error");
			}
			else 
			{
				// Only the name is passed, so the method is called with no argument and the
				// default options apply.
				tmp.BroadcastMessage((string)methodNameIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				result.Value = tmp;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// MeshCollider.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - MeshCollider Instance
	///  - methodName
	///  - options
	/// 
	/// Output parameters:
	///  - methodName
	///  - options
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do"),
	VisualLogicBlockDescription("MeshCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n"),
	System.Obsolete]
	public class MeshColliderBroadcastMessageDo3 : LogicBlock
	{
		public Variable MeshColliderIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			MeshCollider tmp = MeshColliderIn.Value as MeshCollider;
			if (tmp == null)
			{
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger("Error");
			}
			else 
			{
				// Options are passed without a value, so the named method is called with no
				// argument.
				tmp.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = tmp;
				ActivateTrigger();
			}
		}
	}
}
