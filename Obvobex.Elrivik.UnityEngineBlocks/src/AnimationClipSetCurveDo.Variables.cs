/*
 * Declares the SetCurve ports: the clip input, the error-message output, and paired in and out
 * ports for relative path, type, property name and curve, plus the clip result.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	public partial class AnimationClipSetCurveDo
	{
		public Variable AnimationClipIn;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable relativePathIn;

		public Variable relativePathOut;

		/// <summary>
		/// Only the type pair carries explicit Parameter attributes, typed System.Type and named
		/// type on both sides.
		/// </summary>
		[Parameter(VariableType.InputParameter, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.OutputParameter, typeof(Type), Name = "type")]
		public Variable typeOut;

		public Variable propertyNameIn;

		public Variable propertyNameOut;

		public Variable curveIn;

		public Variable curveOut;

		public Variable result;

			}
}
