/*
 * Wraps two Transform.LookAt overloads as visual logic blocks. Each one checks TransformIn and
 * fires Error with a message if the transform is missing or destroyed. Otherwise it turns the
 * transform to face targetIn, echoes the inputs onto their outputs, sets result and fires the
 * parameterless ActivateTrigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.LookAt()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - target (Transform)\r\n\r\nOutput parameters:\r\n - target (Transform)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("LookAt", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformLookAtDo
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// The Transform to face. The instance's forward axis is pointed at this target's position.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable targetIn;
		public Obvobex.Elrivik.Runtime.Variable targetOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{

			// As in the other blocks, a null, non-Transform or destroyed value here takes the
			// Error branch.
			Transform instance = TransformIn.Value as Transform;
			if (instance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Only TransformIn is null-checked; targetIn reaches LookAt through a reference cast,
			// which lets null through.
			instance.LookAt((Transform)targetIn.Value);

			targetOut.Value = targetIn.Value;
			result.Value = instance;

			ActivateTrigger();
		}
	}
	// -------------------------------------------------------------------------
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Transform.LookAt()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - target (Transform)\r\n - worldUp (Vector3)\r\n\r\nOutput parameters:\r\n - target (Transform)\r\n - worldUp (Vector3)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("LookAt", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformLookAtDo1
		: Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable TransformIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable targetIn;
		public Obvobex.Elrivik.Runtime.Variable targetOut;
		/// <summary>
		/// Up hint for the turn. Once forward points at the target, the instance's up axis is
		/// tilted toward worldUp; the overload used in TransformLookAtDo uses Vector3.up for this.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable worldUpIn;
		public Obvobex.Elrivik.Runtime.Variable worldUpOut;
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

			// Only the rotation changes; the position stays where it was.
			instance.LookAt((Transform)targetIn.Value, (Vector3)worldUpIn.Value);

			targetOut.Value = targetIn.Value;
			worldUpOut.Value = worldUpIn.Value;
			result.Value = instance;

			ActivateTrigger();
		}
	}
}
