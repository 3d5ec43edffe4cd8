/*
 * Wraps the Transform.Rotate overloads and Transform.RotateAround as visual logic blocks, one
 * LogicBlock class per overload. Each block registers an Exit and an Error output trigger when it
 * initializes. When its In entry trigger runs, it reads the target from TransformIn and fires
 * Error with a message if no live Transform is there. Otherwise it calls the Unity method with its
 * inputs cast to that method's parameter types, copies every input to its matching output, puts
 * the transform on result and fires the parameterless ActivateTrigger. The classes share no state;
 * each holds only its own Variable ports.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - eulerAngles (Vector3)\r\n\r\nOutput parameters:\r\n - eulerAngles (Vector3)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Rotate", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformRotateDo
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// TransformIn carries the object to rotate. It is read with an 'as' cast, so a value of
		/// any other type is handled like a missing transform and takes the Error path.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		/// <summary>
		/// Only the Error branch of In writes this port; the success path never touches it.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Euler angles in degrees. This overload rotates in local space, so (0, 90, 0) turns the
		/// object a quarter turn about its own y axis.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable eulerAnglesIn;
		public Obvobex.Elrivik.Runtime.Variable eulerAnglesOut;
		/// <summary>
		/// Receives the same Transform that was rotated, so later blocks can use the target without
		/// reading TransformIn again.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Registers the two named outputs. In fires Error by name on a missing transform and
		/// otherwise ends with the parameterless ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{

			// 'as' yields null for a null value or a non-Transform value. Because instance is
			// typed as Transform, the == below uses Unity's object comparison, so a destroyed
			// Transform also counts as null.
			Transform instance = TransformIn.Value as Transform;
			if (instance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				// Fires Error and returns before Rotate, so on this path no output port and no
				// result is written.
				ActivateTrigger("Error");
				return;
			}

			// Only TransformIn is checked; eulerAnglesIn is cast straight to Vector3. The Error
			// trigger therefore reports only a missing or destroyed transform.
			instance.Rotate((Vector3)eulerAnglesIn.Value);

			// Outputs are written after Rotate returns. They echo the input value unchanged, not
			// the transform's new rotation.
			eulerAnglesOut.Value = eulerAnglesIn.Value;
			result.Value = instance;

			// The parameterless overload marks the success path, separate from the Error trigger
			// fired by name above.
			ActivateTrigger();
		}
	}
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Rotate", "UnityEngine/Transform", ParentName = "Transform Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - eulerAngles (Vector3)\r\n - relativeTo (Space)\r\n\r\nOutput parameters:\r\n - eulerAngles (Vector3)\r\n - relativeTo (Space)\r\n")]
	public class TransformRotateDo1
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Same flow as TransformRotateDo, except that relativeToIn chooses the space the euler
		/// angles are applied in.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable eulerAnglesIn;
		public Obvobex.Elrivik.Runtime.Variable eulerAnglesOut;
		/// <summary>
		/// Holds a Space value. Take an object already turned 90° about y: eulers (90, 0, 0) under
		/// Space.Self pivot it about its own right axis, which now points along world -z. Under
		/// Space.World they pivot it about world x.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable relativeToIn;
		public Obvobex.Elrivik.Runtime.Variable relativeToOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{

			Transform instance = TransformIn.Value as Transform;
			if (instance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// relativeToIn is cast to Space directly, with no check, like the angles.
			instance.Rotate((Vector3)eulerAnglesIn.Value, (Space)relativeToIn.Value);

			eulerAnglesOut.Value = eulerAnglesIn.Value;
			// The space is echoed as given, next to the angles.
			relativeToOut.Value = relativeToIn.Value;
			result.Value = instance;

			ActivateTrigger();
		}
	}
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Rotate", "UnityEngine/Transform", ParentName = "Transform Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - xAngle (Single)\r\n - yAngle (Single)\r\n - zAngle (Single)\r\n\r\nOutput parameters:\r\n - xAngle (Single)\r\n - yAngle (Single)\r\n - zAngle (Single)\r\n")]
	public class TransformRotateDo2
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Three float ports stand in for the Vector3 input. Rotate(x, y, z) treats them as the
		/// euler vector in local space, so xAngle 0, yAngle 45, zAngle 0 matches eulers (0, 45, 0)
		/// on TransformRotateDo.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable xAngleIn;
		public Obvobex.Elrivik.Runtime.Variable xAngleOut;
		public Obvobex.Elrivik.Runtime.Variable yAngleIn;
		public Obvobex.Elrivik.Runtime.Variable yAngleOut;
		public Obvobex.Elrivik.Runtime.Variable zAngleIn;
		public Obvobex.Elrivik.Runtime.Variable zAngleOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{

			Transform instance = TransformIn.Value as Transform;
			if (instance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// All three casts run before Rotate is called. If any of them throws, the transform is
			// not rotated and no output is written.
			instance.Rotate((float)xAngleIn.Value, (float)yAngleIn.Value, (float)zAngleIn.Value);

			// Each output mirrors its own input port.
			xAngleOut.Value = xAngleIn.Value;
			yAngleOut.Value = yAngleIn.Value;
			zAngleOut.Value = zAngleIn.Value;
			result.Value = instance;

			ActivateTrigger();
		}
	}
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - xAngle (Single)\r\n - yAngle (Single)\r\n - zAngle (Single)\r\n - relativeTo (Space)\r\n\r\nOutput parameters:\r\n - xAngle (Single)\r\n - yAngle (Single)\r\n - zAngle (Single)\r\n - relativeTo (Space)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Rotate", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformRotateDo3
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable xAngleIn;
		public Obvobex.Elrivik.Runtime.Variable xAngleOut;
		public Obvobex.Elrivik.Runtime.Variable yAngleIn;
		public Obvobex.Elrivik.Runtime.Variable yAngleOut;
		public Obvobex.Elrivik.Runtime.Variable zAngleIn;
		public Obvobex.Elrivik.Runtime.Variable zAngleOut;
		/// <summary>
		/// Space for the three angles, as in TransformRotateDo1; this block is the float-per-axis
		/// form of that one.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable relativeToIn;
		public Obvobex.Elrivik.Runtime.Variable relativeToOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{

			Transform instance = TransformIn.Value as Transform;
			if (instance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			instance.Rotate((float)xAngleIn.Value, (float)yAngleIn.Value, (float)zAngleIn.Value, (Space)relativeToIn.Value);

			xAngleOut.Value = xAngleIn.Value;
			yAngleOut.Value = yAngleIn.Value;
			zAngleOut.Value = zAngleIn.Value;
			// The space is echoed after the three angles.
			relativeToOut.Value = relativeToIn.Value;
			result.Value = instance;

			ActivateTrigger();
		}
	}
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - axis (Vector3)\r\n - angle (Single)\r\n\r\nOutput parameters:\r\n - axis (Vector3)\r\n - angle (Single)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Rotate", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformRotateDo4
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// axisIn is the rotation axis and angleIn the turn in degrees about it. Axis (0, 1, 0)
		/// with angle 90 gives the same quarter turn as eulers (0, 90, 0), here in local space.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable axisIn;
		public Obvobex.Elrivik.Runtime.Variable axisOut;
		/// <summary>
		/// The in and out angle ports carry explicit Parameter attributes that declare them float
		/// and name both "angle". Their In and Out VariableType tells them apart.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(float), Name="angle")]
		public Obvobex.Elrivik.Runtime.Variable angleIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(float), Name="angle")]
		public Obvobex.Elrivik.Runtime.Variable angleOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{

			Transform instance = TransformIn.Value as Transform;
			if (instance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The turn is about an axis through the object's own pivot, so its position stays
			// unchanged, unlike RotateAround further down.
			instance.Rotate((Vector3)axisIn.Value, (float)angleIn.Value);

			axisOut.Value = axisIn.Value;
			angleOut.Value = angleIn.Value;
			result.Value = instance;

			ActivateTrigger();
		}
	}
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - axis (Vector3)\r\n - angle (Single)\r\n - relativeTo (Space)\r\n\r\nOutput parameters:\r\n - axis (Vector3)\r\n - angle (Single)\r\n - relativeTo (Space)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Rotate", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformRotateDo5
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable axisIn;
		public Obvobex.Elrivik.Runtime.Variable axisOut;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(float), Name="angle")]
		public Obvobex.Elrivik.Runtime.Variable angleIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(float), Name="angle")]
		public Obvobex.Elrivik.Runtime.Variable angleOut;
		/// <summary>
		/// Adds a Space choice to TransformRotateDo4. Under Space.World the axis is read in world
		/// coordinates; under Space.Self it is read in the object's local coordinates.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable relativeToIn;
		public Obvobex.Elrivik.Runtime.Variable relativeToOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{

			Transform instance = TransformIn.Value as Transform;
			if (instance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// axis, angle and space are cast in that order before the rotation runs; only
			// TransformIn has been null-checked by then.
			instance.Rotate((Vector3)axisIn.Value, (float)angleIn.Value, (Space)relativeToIn.Value);

			axisOut.Value = axisIn.Value;
			angleOut.Value = angleIn.Value;
			relativeToOut.Value = relativeToIn.Value;
			result.Value = instance;

			ActivateTrigger();
		}
	}
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.RotateAround()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - point (Vector3)\r\n - axis (Vector3)\r\n - angle (Single)\r\n\r\nOutput parameters:\r\n - point (Vector3)\r\n - axis (Vector3)\r\n - angle (Single)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("RotateAround", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformRotateAroundDo
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Unlike the Rotate blocks, this one moves the object as well as turning it, by orbiting
		/// it around pointIn.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// A world-space point that the rotation axis passes through.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable pointIn;
		public Obvobex.Elrivik.Runtime.Variable pointOut;
		public Obvobex.Elrivik.Runtime.Variable axisIn;
		public Obvobex.Elrivik.Runtime.Variable axisOut;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(float), Name="angle")]
		public Obvobex.Elrivik.Runtime.Variable angleIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(float), Name="angle")]
		public Obvobex.Elrivik.Runtime.Variable angleOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{

			Transform instance = TransformIn.Value as Transform;
			if (instance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Turns the transform by angle degrees about the world axis through point, which
			// changes both position and rotation. An object at (1, 0, 0) with point (0, 0, 0),
			// axis (0, 1, 0) and angle 90 ends at (0, 0, -1), also turned 90° about y.
			instance.RotateAround((Vector3)pointIn.Value, (Vector3)axisIn.Value, (float)angleIn.Value);

			pointOut.Value = pointIn.Value;
			axisOut.Value = axisIn.Value;
			angleOut.Value = angleIn.Value;
			// result holds the orbited instance, whose position now differs from before the call.
			result.Value = instance;

			ActivateTrigger();
		}
	}
}
