/*
 * Follows the same flow as the seven-input Create block, but without border. In calls the
 * six-argument Sprite.Create, writes the new sprite to result, echoes the six inputs to their
 * outputs, then fires both trigger calls.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Create", "UnityEngine/Sprite", ParentName = "Sprite Do")]
	[VisualLogicBlockDescription("Sprite.Create()\r\n\r\nInput parameters:\r\n - texture (Texture2D)\r\n - rect (Rect)\r\n - pivot (Vector2)\r\n - pixelsPerUnit (Single)\r\n - extrude (UInt32)\r\n - meshType (SpriteMeshType)\r\n\r\nOutput parameters:\r\n - texture (Texture2D)\r\n - rect (Rect)\r\n - pivot (Vector2)\r\n - pixelsPerUnit (Single)\r\n - extrude (UInt32)\r\n - meshType (SpriteMeshType)\r\n - result (Sprite)\r\n")]
	public class SpriteCreateDo1 : LogicBlock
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

		public Variable meshTypeIn;

		public Variable meshTypeOut;

		public Variable result;

		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// Inputs go straight into casts without checks, and a null texture Value reaches
		/// Sprite.Create as null. Only Exit is registered, so there is no Error path.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			//Sprite.Create()
			result.Value = UnityEngine.Sprite.Create((Texture2D)textureIn.Value, 
				(Rect)rectIn.Value, 
				(Vector2)pivotIn.Value, 
				(float)pixelsPerUnitIn.Value, 
				(uint)extrudeIn.Value, 
				(SpriteMeshType)meshTypeIn.Value);

			textureOut.Value = textureIn.Value;
			rectOut.Value = rectIn.Value;
			pivotOut.Value = pivotIn.Value;
			pixelsPerUnitOut.Value = pixelsPerUnitIn.Value;
			extrudeOut.Value = extrudeIn.Value;
			meshTypeOut.Value = meshTypeIn.Value;

			// The triggers follow the output writes, so connected blocks see result and every echo
			// already set.
			ActivateTrigger();
			ActivateCustomTriggers();

			return;
		}

		/// <summary>
		/// Returns true, in step with the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
