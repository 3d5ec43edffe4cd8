/*
 * Copies the mass of the Rigidbody2D in Rigidbody2DIn to massOut. On success the parameterless
 * trigger fires; when no body is supplied, Error fires with a message.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("mass", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return mass (Single) property of Rigidbody2D")]
	public class Rigidbody2DmassGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		/// <summary>
		/// Unlike the plain body input, this output is declared through Parameter as a float output
		/// shown with the name mass.
		/// </summary>
		[Parameter(VariableType.Output, typeof(float), Name = "mass")]
		public Variable massOut;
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
			errorMessage.Value = "Rigidbody2D is NULL";
			ActivateTrigger("Error");
			return;
			}
			else if (isNotNull)
			{
			massOut.Value = rigidbody2D.mass;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
