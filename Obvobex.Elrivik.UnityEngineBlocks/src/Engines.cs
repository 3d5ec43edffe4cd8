/*
 * Wraps single properties of a Unity Rigidbody as visual logic blocks, with one getter or setter
 * class per property, all built the same way. Each block's In entry reads a Rigidbody from its
 * RigidbodyIn variable. If that variable is empty or holds something else, In writes "Rigidbody is
 * NULL" to errorMessage and fires the Error trigger. Otherwise a getter copies the property into
 * its output variable, while a setter casts its input variable to the property's type, assigns it,
 * and passes the same Rigidbody on through RigidbodyOut so calls can be chained. Every output is
 * written before a trigger fires, so blocks wired after that trigger see the new value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Debug=UnityEngine.Debug;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets inertiaTensor (Vector3) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Sets inertiaTensor (Vector3) property of Rigidbody")]
	[VisualLogicBlock("inertiaTensor", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodyinertiaTensorSet: LogicBlock
	{
	/// <summary>
	/// Input slot holding the Rigidbody to change. An empty slot, or an object of any other type,
	/// sends In down the error path.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Value to assign, read only after the Rigidbody check passes; it must hold a boxed Vector3.
	/// </summary>
	public Variable inertiaTensorIn;
	/// <summary>
	/// Output slot that receives the same Rigidbody after a successful assignment.
	/// </summary>
	public Variable RigidbodyOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	/// <summary>
	/// Registers the Exit and Error output triggers; In fires Error by name. Every class in this
	/// file registers this same pair in the same way.
	/// </summary>
	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			// The as cast yields null both for an empty slot and for a value of another type, so
			// the single check below covers both cases.
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
// This uses UnityEngine.Object's overloaded inequality, so a Rigidbody whose object has been
// destroyed also counts as null here and takes the error path.
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			// The message is written before Error fires so that a block attached to Error can read
			// it. A later successful run leaves the message unchanged.
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// The cast unboxes the stored value and needs exactly a Vector3. Null or any other type throws
	// before RigidbodyOut is set or any trigger fires.
	Rigidbody.inertiaTensor = (Vector3) inertiaTensorIn.Value;
			// Passes the same Rigidbody instance onward so that further setter blocks can act on
			// it in sequence.
			RigidbodyOut.Value = Rigidbody;
			// The success path calls ActivateTrigger without a name, while the failure path names
			// Error.
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Return detectCollisions (Boolean) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Return detectCollisions (Boolean) property of Rigidbody")]
	[VisualLogicBlock("detectCollisions", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	public class RigidbodydetectCollisionsGet: LogicBlock
	{
	/// <summary>
	/// The Rigidbody to read from. A getter leaves it unmodified and has no RigidbodyOut to pass it
	/// on.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Receives the current detectCollisions flag, boxed as a bool, each time In succeeds. It is
	/// left as it was when In takes the error path.
	/// </summary>
	public Variable detectcollisionsOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// Copied before the trigger fires, so downstream blocks read the flag as it is now. The stored
	// bool does not follow later changes to the Rigidbody.
	detectcollisionsOut.Value = Rigidbody.detectCollisions;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Sets detectCollisions (Boolean) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Sets detectCollisions (Boolean) property of Rigidbody")]
	[VisualLogicBlock("detectCollisions", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodydetectCollisionsSet: LogicBlock
	{
	/// <summary>
	/// Same null and type rules as every other block: a missing or non-Rigidbody value ends at the
	/// Error trigger.
	/// </summary>
	public Variable RigidbodyIn;
	public Variable detectCollisionsIn;
	public Variable RigidbodyOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// Unboxing to Boolean needs a boxed bool. A string such as "true" or a boxed int 1 throws
	// instead of being converted.
	Rigidbody.detectCollisions = (Boolean) detectCollisionsIn.Value;
			// Set only after the assignment has succeeded, so a throwing cast never publishes the
			// Rigidbody.
			RigidbodyOut.Value = Rigidbody;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Return useConeFriction (Boolean) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Return useConeFriction (Boolean) property of Rigidbody")]
	[VisualLogicBlock("useConeFriction", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	public class RigidbodyuseConeFrictionGet: LogicBlock
	{
	/// <summary>
	/// Rigidbody whose useConeFriction flag is read; it is not changed.
	/// </summary>
	public Variable RigidbodyIn;
	public Variable useconefrictionOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// Stores a boxed bool copy of the flag. Nothing is written to this variable on the error path.
	useconefrictionOut.Value = Rigidbody.useConeFriction;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Sets useConeFriction (Boolean) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Sets useConeFriction (Boolean) property of Rigidbody")]
	[VisualLogicBlock("useConeFriction", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodyuseConeFrictionSet: LogicBlock
	{
	/// <summary>
	/// Rigidbody that receives the new useConeFriction value.
	/// </summary>
	public Variable RigidbodyIn;
	public Variable useConeFrictionIn;
	public Variable RigidbodyOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// The input must hold a boxed bool; any other type, or null, throws and skips both
	// RigidbodyOut and the trigger.
	Rigidbody.useConeFriction = (Boolean) useConeFrictionIn.Value;
			RigidbodyOut.Value = Rigidbody;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Return position (Vector3) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Return position (Vector3) property of Rigidbody")]
	[VisualLogicBlock("position", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	public class RigidbodypositionGet: LogicBlock
	{
	/// <summary>
	/// Rigidbody whose position is read.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Declared through the Parameter attribute as a Vector3 output named position, unlike the
	/// untyped outputs of most blocks in this file.
	/// </summary>
	[Parameter(VariableType.Output, typeof(Vector3), Name = "position")]
	public Variable positionOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// Rigidbody.position is a Vector3 struct, so the variable holds a copy. Editing it later does
	// not move the body.
	positionOut.Value = Rigidbody.position;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Sets position (Vector3) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Sets position (Vector3) property of Rigidbody")]
	[VisualLogicBlock("position", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodypositionSet: LogicBlock
	{
	/// <summary>
	/// Rigidbody that receives the new position.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Declared as a typed Vector3 input named position; In still casts its value at run time.
	/// </summary>
	[Parameter(VariableType.Input, typeof(Vector3), Name = "position")]
	public Variable positionIn;
	public Variable RigidbodyOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// A boxed Vector3(1, 2, 3) is assigned as is. A Vector2 or a float array throws, because
	// unboxing does no conversion.
	Rigidbody.position = (Vector3) positionIn.Value;
			// Forwards the moved Rigidbody so the next block can keep working on it.
			RigidbodyOut.Value = Rigidbody;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Return rotation (Quaternion) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Return rotation (Quaternion) property of Rigidbody")]
	[VisualLogicBlock("rotation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	public class RigidbodyrotationGet: LogicBlock
	{
	/// <summary>
	/// Rigidbody whose rotation is read.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Declared as a typed Quaternion output named rotation.
	/// </summary>
	[Parameter(VariableType.Output, typeof(Quaternion), Name = "rotation")]
	public Variable rotationOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// Quaternion is a struct, so the stored value is a snapshot of the rotation taken when In
	// runs.
	rotationOut.Value = Rigidbody.rotation;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Sets rotation (Quaternion) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Sets rotation (Quaternion) property of Rigidbody")]
	[VisualLogicBlock("rotation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodyrotationSet: LogicBlock
	{
	/// <summary>
	/// Rigidbody that receives the new rotation.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Declared as a typed Quaternion input named rotation.
	/// </summary>
	[Parameter(VariableType.Input, typeof(Quaternion), Name = "rotation")]
	public Variable rotationIn;
	public Variable RigidbodyOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// The input must be a boxed Quaternion. A Vector3 of Euler angles throws rather than being
	// turned into a rotation.
	Rigidbody.rotation = (Quaternion) rotationIn.Value;
			// Published only after the rotation has been assigned.
			RigidbodyOut.Value = Rigidbody;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Return interpolation (RigidbodyInterpolation) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Return interpolation (RigidbodyInterpolation) property of Rigidbody")]
	[VisualLogicBlock("interpolation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	public class RigidbodyinterpolationGet: LogicBlock
	{
	/// <summary>
	/// Rigidbody whose interpolation mode is read.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Receives the RigidbodyInterpolation enum value, boxed as that enum type.
	/// </summary>
	public Variable interpolationOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// The enum is copied by value before the trigger fires.
	interpolationOut.Value = Rigidbody.interpolation;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Sets interpolation (RigidbodyInterpolation) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Sets interpolation (RigidbodyInterpolation) property of Rigidbody")]
	[VisualLogicBlock("interpolation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodyinterpolationSet: LogicBlock
	{
	/// <summary>
	/// Rigidbody whose interpolation mode is changed.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Expected to hold a boxed RigidbodyInterpolation value.
	/// </summary>
	public Variable interpolationIn;
	public Variable RigidbodyOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// Unboxing to an enum also accepts a boxed value of the enum's underlying integer type. A
	// boxed int 1, for example, becomes the member whose value is 1. Other types throw.
	Rigidbody.interpolation = (RigidbodyInterpolation) interpolationIn.Value;
			RigidbodyOut.Value = Rigidbody;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Return solverIterationCount (Int32) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Return solverIterationCount (Int32) property of Rigidbody")]
	[VisualLogicBlock("solverIterationCount", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	public class RigidbodysolverIterationCountGet: LogicBlock
	{
	/// <summary>
	/// Rigidbody whose solverIterationCount is read.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Receives the count as a boxed int.
	/// </summary>
	public Variable solveriterationcountOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// Copied before the trigger, so connected blocks see the count as it stood at this call.
	solveriterationcountOut.Value = Rigidbody.solverIterationCount;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Sets solverIterationCount (Int32) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Sets solverIterationCount (Int32) property of Rigidbody")]
	[VisualLogicBlock("solverIterationCount", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodysolverIterationCountSet: LogicBlock
	{
	/// <summary>
	/// Rigidbody whose solverIterationCount is changed.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Must hold a boxed int when In runs.
	/// </summary>
	public Variable solverIterationCountIn;
	public Variable RigidbodyOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// Unboxing to int needs a boxed int: a boxed 6 assigns 6, but a boxed 6L or 6.0f throws
	// InvalidCastException instead of being narrowed.
	Rigidbody.solverIterationCount = (int) solverIterationCountIn.Value;
			RigidbodyOut.Value = Rigidbody;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Return sleepVelocity (Single) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Return sleepVelocity (Single) property of Rigidbody")]
	[VisualLogicBlock("sleepVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	public class RigidbodysleepVelocityGet: LogicBlock
	{
	/// <summary>
	/// Rigidbody whose sleepVelocity is read.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Receives the value as a boxed float.
	/// </summary>
	public Variable sleepvelocityOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// The float is copied out before the trigger fires.
	sleepvelocityOut.Value = Rigidbody.sleepVelocity;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Sets sleepVelocity (Single) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Sets sleepVelocity (Single) property of Rigidbody")]
	[VisualLogicBlock("sleepVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodysleepVelocitySet: LogicBlock
	{
	/// <summary>
	/// Rigidbody whose sleepVelocity is changed.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Must hold a boxed float; other numeric types are not converted.
	/// </summary>
	public Variable sleepVelocityIn;
	public Variable RigidbodyOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// The (float) cast unboxes, so a boxed double 0.5 or a boxed int 1 throws rather than widening
	// or narrowing to float.
	Rigidbody.sleepVelocity = (float) sleepVelocityIn.Value;
			RigidbodyOut.Value = Rigidbody;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Return sleepAngularVelocity (Single) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Return sleepAngularVelocity (Single) property of Rigidbody")]
	[VisualLogicBlock("sleepAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	public class RigidbodysleepAngularVelocityGet: LogicBlock
	{
	/// <summary>
	/// Rigidbody whose sleepAngularVelocity is read.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Receives the value as a boxed float.
	/// </summary>
	public Variable sleepangularvelocityOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// Stored before the trigger so downstream blocks can use it right away.
	sleepangularvelocityOut.Value = Rigidbody.sleepAngularVelocity;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Sets sleepAngularVelocity (Single) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Sets sleepAngularVelocity (Single) property of Rigidbody")]
	[VisualLogicBlock("sleepAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodysleepAngularVelocitySet: LogicBlock
	{
	/// <summary>
	/// Rigidbody whose sleepAngularVelocity is changed.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Must hold a boxed float for the cast in In to succeed.
	/// </summary>
	public Variable sleepAngularVelocityIn;
	public Variable RigidbodyOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// A boxed float such as 0.14f is assigned directly. A boxed double with the same number
	// throws, because unboxing matches exact types only.
	Rigidbody.sleepAngularVelocity = (float) sleepAngularVelocityIn.Value;
			RigidbodyOut.Value = Rigidbody;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Return maxAngularVelocity (Single) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Return maxAngularVelocity (Single) property of Rigidbody")]
	[VisualLogicBlock("maxAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	public class RigidbodymaxAngularVelocityGet: LogicBlock
	{
	/// <summary>
	/// Rigidbody whose maxAngularVelocity is read.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Receives the value as a boxed float.
	/// </summary>
	public Variable maxangularvelocityOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// Copied out before the trigger, so later changes to the body are not seen here.
	maxangularvelocityOut.Value = Rigidbody.maxAngularVelocity;
			ActivateTrigger();
			return;
		}
		
	}

	}

	/// <summary>
	/// Sets maxAngularVelocity (Single) property of Rigidbody
	/// </summary>
	[VisualLogicBlockDescription("Sets maxAngularVelocity (Single) property of Rigidbody")]
	[VisualLogicBlock("maxAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodymaxAngularVelocitySet: LogicBlock
	{
	/// <summary>
	/// Rigidbody whose maxAngularVelocity is changed.
	/// </summary>
	public Variable RigidbodyIn;
	/// <summary>
	/// Must hold a boxed float.
	/// </summary>
	public Variable maxAngularVelocityIn;
	public Variable RigidbodyOut;
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

	[EntryTrigger]
	public void In() 
		{
			Rigidbody Rigidbody = RigidbodyIn.Value as Rigidbody;
bool isNotNull = Rigidbody != null;

			if(isNotNull == false) {
			// Warning
			errorMessage.Value = "Rigidbody is NULL"; // Warning message
			ActivateTrigger("Error");
			return; // Just exit
			}
			if((isNotNull == true)) {
	// Needs a boxed float, as in the other float setters. When the cast throws, RigidbodyOut keeps
	// its previous value and no trigger fires.
	Rigidbody.maxAngularVelocity = (float) maxAngularVelocityIn.Value;
			// Forwards the updated Rigidbody for chaining.
			RigidbodyOut.Value = Rigidbody;
			ActivateTrigger();
			return;
		}
		
	}

	}
}
