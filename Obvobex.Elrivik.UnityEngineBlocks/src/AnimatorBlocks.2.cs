/*
 * Wraps messaging members that Animator inherits (SendMessage, three BroadcastMessage overloads
 * and GetInstanceID) as visual logic blocks. Every block takes the same path when its entry
 * trigger fires. It casts AnimatorIn to Animator, and if that gives null it writes a fixed error
 * text to errorMessage, fires Error and returns without touching any other output. Otherwise it
 * makes the Unity call with the cast inputs, copies each input to its matching output, stores a
 * value in result and fires the unnamed trigger. Nothing is kept between calls except what the
 * Variables themselves hold.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("SendMessage", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription ("Animator.SendMessage()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete]
	public class AnimatorSendMessageDo3 : LogicBlock
	{
		/// <summary>
		/// Read with an as-cast in In, so a value that is not an Animator takes the same Error path
		/// as a null one.
		/// </summary>
		public Variable AnimatorIn;
		[Parameter (VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Has no Parameter attribute. On success it receives the same Animator instance that came
		/// in through AnimatorIn.
		/// </summary>
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			Animator _Animator = AnimatorIn.Value as Animator;
			// This uses UnityEngine.Object's overloaded ==, so an Animator that has already been
			// destroyed also counts as null and takes the Error path.
			if (_Animator == null) {
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// SendMessage calls the named method on every MonoBehaviour attached to the Animator's
			// GameObject, and with RequireReceiver Unity logs an error when none has it. The
			// string cast lets null through but throws on a non-string. Unboxing the options
			// throws on null.
			_Animator.SendMessage ((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			// The outputs are written only after the Unity call returns, and in the order the
			// inputs are declared.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = _Animator;


			// The null path has already returned after firing Error, so each call fires exactly
			// one of Exit and Error.
			ActivateTrigger ();
		}
	}

	[VisualLogicBlock ("BroadcastMessage", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription ("Animator.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete]
	public class AnimatorBroadcastMessageDo : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter (VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Input, typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter (VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Output, typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;
		[Parameter (VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			Animator _Animator = AnimatorIn.Value as Animator;
			if (_Animator == null) {
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// BroadcastMessage reaches the Animator's GameObject and every one of its children.
			// parameterIn is declared as Object and is passed without a cast, so any value,
			// including null, is forwarded as it is.
			_Animator.BroadcastMessage ((string)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The parameter is echoed by reference, so parameterOut holds the same object that the
			// receivers were given.
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = _Animator;


			ActivateTrigger ();
		}
	}

	[VisualLogicBlock ("BroadcastMessage", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription ("Animator.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[System.Obsolete]
	public class AnimatorBroadcastMessageDo1 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter (VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Input, typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Output, typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			Animator _Animator = AnimatorIn.Value as Animator;
			if (_Animator == null) {
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// The options argument is omitted here, so Unity's default, RequireReceiver, applies,
			// and a broadcast that finds no receiver is logged as an error.
			_Animator.BroadcastMessage ((string)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = _Animator;


			ActivateTrigger ();
		}
	}

	[VisualLogicBlock ("BroadcastMessage", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription ("Animator.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[System.Obsolete]
	public class AnimatorBroadcastMessageDo2 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter (VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			Animator _Animator = AnimatorIn.Value as Animator;
			if (_Animator == null) {
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// Only the name is given, so the parameter defaults to null and the options to
			// RequireReceiver.
			_Animator.BroadcastMessage ((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = _Animator;


			ActivateTrigger ();
		}
	}

	[VisualLogicBlock ("BroadcastMessage", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription ("Animator.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete]
	public class AnimatorBroadcastMessageDo3 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter (VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			Animator _Animator = AnimatorIn.Value as Animator;
			if (_Animator == null) {
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// There is no argument, but the caller's options are used, so passing
			// DontRequireReceiver suppresses the no-receiver error that the two-argument overloads
			// would log.
			_Animator.BroadcastMessage ((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = _Animator;


			ActivateTrigger ();
		}
	}

	[VisualLogicBlock ("GetInstanceID", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription ("Animator.GetInstanceID()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[System.Obsolete]
	public class AnimatorGetInstanceIDDo : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Output, typeof(System.Int32), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// The same null and destroyed check as the message blocks, with the same error text.
			Animator _Animator = AnimatorIn.Value as Animator;
			if (_Animator == null) {
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// Unlike the other blocks here, result holds the integer instance id rather than the
			// Animator, and no input is echoed. The id identifies the object within the running
			// session only.
			result.Value = _Animator.GetInstanceID ();


			ActivateTrigger ();
		}
	}
}
