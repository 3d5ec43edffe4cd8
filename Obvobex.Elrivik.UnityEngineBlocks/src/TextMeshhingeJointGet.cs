/*
 * Reads the hinge joint reference from a TextMesh input. In casts the input; with no TextMesh, it
 * writes a fixed message and fires Error. Otherwise it stores textMesh.hingeJoint in hingejointOut
 * and fires the success trigger.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return hingeJoint (HingeJoint) property of TextMesh
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("hingeJoint", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of TextMesh")]
	public class TextMeshhingeJointGet : LogicBlock
	{


		public Variable TextMeshIn;

		/// <summary>
		/// hingeJoint
		/// </summary>
		[Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;

		/// <summary>
		/// Error Message
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			TextMesh textMesh = TextMeshIn.Value as TextMesh;
			// The != here is UnityEngine.Object's overloaded operator, so a destroyed TextMesh is
			// treated as missing and sent down the Error path.
			bool isNotNull = textMesh != null;
			
			if (!isNotNull) {
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
				hingejointOut.Value = textMesh.hingeJoint;
				ActivateTrigger();
			}





		}

		
	}
}
