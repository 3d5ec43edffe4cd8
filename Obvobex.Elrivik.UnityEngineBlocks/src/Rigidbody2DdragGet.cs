/*
 * Copies the linear drag float of the Rigidbody2D in Rigidbody2DIn to dragOut. On success the
 * parameterless trigger fires; when no body is supplied, Error fires with a message.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return drag (Single) property of Rigidbody2D")]
	[VisualLogicBlock("drag", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	public class Rigidbody2DdragGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable dragOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		#pragma warning disable 628	
		[EntryTrigger]
		public void In()
		{
			var rigidbody2D = Rigidbody2DIn.Value as Rigidbody2D;
			var isNotNull = rigidbody2D != null;
			if (!isNotNull)
			{
			// errorMessage is written only here, so after a successful run it still holds whatever
			// an earlier failure put there.
			errorMessage.Value = "Rigidbody2D is NULL";
			ActivateTrigger("Error");
			return;
			}
			else if (isNotNull)
			{
			dragOut.Value = rigidbody2D.drag;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
