/*
 * Sets curveIn on the input clip for the given relative path, type and property name. It then
 * copies each input to its matching output and puts the clip on result.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	public partial class AnimationClipSetCurveDo
	{
		[EntryTrigger]
		public void In()
		{
			AnimationClip AnimationClip = AnimationClipIn.Value as AnimationClip;
			if (AnimationClip == null)
			{
				errorMessage.Value = "AnimationClip Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// A port value of the wrong type makes its cast throw here, before any output is
			// written.
			AnimationClip.SetCurve((String)relativePathIn.Value, (Type)typeIn.Value, (String)propertyNameIn.Value, (AnimationCurve)curveIn.Value);
			relativePathOut.Value = relativePathIn.Value;
			typeOut.Value = typeIn.Value;
			propertyNameOut.Value = propertyNameIn.Value;
			curveOut.Value = curveIn.Value;
			result.Value = AnimationClip;


			ActivateTrigger();
		}
	}
}
