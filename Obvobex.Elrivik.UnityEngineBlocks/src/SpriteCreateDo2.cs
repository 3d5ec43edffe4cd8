/*
 * Five-input variant that passes texture, rect, pivot, pixelsPerUnit and extrude to the matching
 * Sprite.Create overload, leaving mesh type and border to Unity. It stores the sprite in result
 * and echoes each input to its output.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Create", "UnityEngine/Sprite", ParentName = "Sprite Do")]
	[VisualLogicBlockDescription("Sprite.Create()\r\n\r\nInput parameters:\r\n - texture (Texture2D)\r\n - rect (Rect)\r\n - pivot (Vector2)\r\n - pixelsPerUnit (Single)\r\n - extrude (UInt32)\r\n\r\nOutput parameters:\r\n - texture (Texture2D)\r\n - rect (Rect)\r\n - pivot (Vector2)\r\n - pixelsPerUnit (Single)\r\n - extrude (UInt32)\r\n - result (Sprite)\r\n")]
	public class SpriteCreateDo2 : LogicBlock
	{
		public Variable textureIn;

		public Variable textureOut;

		public Variable rectIn;

		public Variable rectOut;

		public Variable pivotIn;

		public Variable pivotOut;

		public Variable pixelsPerUnitIn;

		public Variable pixelsPerUnitOut;

		public Variable extrudeIn;

		public Variable extrudeOut;

		public Variable result;

		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// No input validation comes before the cast-and-call, so input types must already match
		/// the Create parameters.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			//Sprite.Create()
			result.Value = UnityEngine.Sprite.Create((Texture2D)textureIn.Value, 
				(Rect)rectIn.Value, 
				(Vector2)pivotIn.Value, 
				(float)pixelsPerUnitIn.Value, 
				(uint)extrudeIn.Value);

			// The echoes are written after Create, so they describe the sprite just produced.
			textureOut.Value = textureIn.Value;
			rectOut.Value = rectIn.Value;
			pivotOut.Value = pivotIn.Value;
			pixelsPerUnitOut.Value = pixelsPerUnitIn.Value;
			extrudeOut.Value = extrudeIn.Value;

			// Both trigger calls run only after result and every echo are set.
			ActivateTrigger();
			ActivateCustomTriggers();

			return;
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
