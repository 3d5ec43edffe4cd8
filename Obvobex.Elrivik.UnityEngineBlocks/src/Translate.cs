/*
 * Wraps several Transform.Translate overloads as visual logic blocks. They differ in whether the
 * offset arrives as one Vector3 or as three floats, and in whether relativeTo is a Space or
 * another Transform. Each block registers Exit and Error when it initializes. On a missing or
 * destroyed TransformIn it writes an error message and fires Error. Otherwise it moves the
 * transform, echoes every input onto its output, puts the transform on result and fires the
 * parameterless ActivateTrigger. The blocks share no state.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Translate", "UnityEngine/Transform", ParentName = "Transform Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.Translate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - translation (Vector3)\r\n - relativeTo (Space)\r\n\r\nOutput parameters:\r\n - translation (Vector3)\r\n - relativeTo (Space)\r\n")]
	public class TransformTranslateDo1
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Moves the transform by translationIn, measured in the space that relativeToIn names.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable translationIn;
		public Obvobex.Elrivik.Runtime.Variable translationOut;
		/// <summary>
		/// Space.Self moves along the object's own axes and Space.World along the world axes. For
		/// an object turned 90° about y, translation (0, 0, 1) moves it toward world +x under Self
		/// and toward world +z under World.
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

			// 'as' gives null for a null or non-Transform value, and the Transform-typed == also
			// treats a destroyed Transform as null. All three cases reach the Error branch.
			Transform instance = TransformIn.Value as Transform;
			if (instance == null)
			{
				// Only this branch writes the message; the success path leaves the port as it was.
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Only the instance is checked; translation and space are cast directly. The Error
			// trigger therefore reports only a missing transform.
			instance.Translate((Vector3)translationIn.Value, (Space)relativeToIn.Value);

			// These ports echo the inputs after the move. The new position has to be read from the
			// transform on result, not from them.
			translationOut.Value = translationIn.Value;
			relativeToOut.Value = relativeToIn.Value;
			result.Value = instance;

			// The parameterless overload is the success path, separate from the named Error
			// trigger.
			ActivateTrigger();
		}
	}
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Translate", "UnityEngine/Transform", ParentName = "Transform Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.Translate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n")]
	public class TransformTranslateDo2
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Three float offsets. Translate(x, y, z) moves in local space, so x 0, y 0, z 2 moves the
		/// object two units along its own forward axis.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable xIn;
		public Obvobex.Elrivik.Runtime.Variable xOut;
		public Obvobex.Elrivik.Runtime.Variable yIn;
		public Obvobex.Elrivik.Runtime.Variable yOut;
		public Obvobex.Elrivik.Runtime.Variable zIn;
		public Obvobex.Elrivik.Runtime.Variable zOut;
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

			// If any of the three casts throws, Translate is never reached and no output is
			// written.
			instance.Translate((float)xIn.Value, (float)yIn.Value, (float)zIn.Value);

			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			result.Value = instance;

			ActivateTrigger();
		}
	}
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Translate", "UnityEngine/Transform", ParentName = "Transform Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.Translate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - relativeTo (Space)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - relativeTo (Space)\r\n")]
	public class TransformTranslateDo3
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable xIn;
		public Obvobex.Elrivik.Runtime.Variable xOut;
		public Obvobex.Elrivik.Runtime.Variable yIn;
		public Obvobex.Elrivik.Runtime.Variable yOut;
		public Obvobex.Elrivik.Runtime.Variable zIn;
		public Obvobex.Elrivik.Runtime.Variable zOut;
		/// <summary>
		/// Space choice for the three offsets, as in TransformTranslateDo1.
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

			instance.Translate((float)xIn.Value, (float)yIn.Value, (float)zIn.Value, (Space)relativeToIn.Value);

			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			// The space is echoed alongside the three offsets.
			relativeToOut.Value = relativeToIn.Value;
			result.Value = instance;

			ActivateTrigger();
		}
	}
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.Translate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - translation (Vector3)\r\n - relativeTo (Transform)\r\n\r\nOutput parameters:\r\n - translation (Vector3)\r\n - relativeTo (Transform)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Translate", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformTranslateDo4
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable translationIn;
		public Obvobex.Elrivik.Runtime.Variable translationOut;
		/// <summary>
		/// Here relativeTo is another Transform, and the offset is taken along that transform's
		/// axes. If relativeTo is turned 90° about y, translation (0, 0, 1) moves the instance one
		/// unit along world +x, whatever the instance's own rotation.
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

			// (Transform) is a reference cast. A null relativeToIn therefore passes through to
			// Translate as null instead of triggering Error.
			instance.Translate((Vector3)translationIn.Value, (Transform)relativeToIn.Value);

			translationOut.Value = translationIn.Value;
			// The relativeTo transform is echoed as given, not copied.
			relativeToOut.Value = relativeToIn.Value;
			result.Value = instance;

			ActivateTrigger();
		}
	}
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Translate", "UnityEngine/Transform", ParentName = "Transform Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.Translate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - relativeTo (Transform)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - relativeTo (Transform)\r\n")]
	public class TransformTranslateDo5
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable xIn;
		public Obvobex.Elrivik.Runtime.Variable xOut;
		public Obvobex.Elrivik.Runtime.Variable yIn;
		public Obvobex.Elrivik.Runtime.Variable yOut;
		public Obvobex.Elrivik.Runtime.Variable zIn;
		public Obvobex.Elrivik.Runtime.Variable zOut;
		/// <summary>
		/// The Transform whose axes orient the x, y and z offsets, as in TransformTranslateDo4.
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

			// All four arguments are evaluated before Translate runs. Only TransformIn has been
			// null-checked at this point.
			instance.Translate((float)xIn.Value, (float)yIn.Value, (float)zIn.Value, (Transform)relativeToIn.Value);

			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			relativeToOut.Value = relativeToIn.Value;
			// result holds the moved instance, not relativeTo.
			result.Value = instance;

			ActivateTrigger();
		}
	}
}
