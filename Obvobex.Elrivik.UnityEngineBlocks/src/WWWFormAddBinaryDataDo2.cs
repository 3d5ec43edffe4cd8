/*
 * When In fires, adds a binary field to a WWWForm supplied on the input. A missing form or an
 * input that is not a WWWForm sets errorMessage and fires the Error trigger instead. On success it
 * echoes every input to its matching output, puts the same form instance in result, and fires the
 * default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		@"WWWForm.AddBinaryData()

Input parameters:
 - WWWForm Instance (WWWForm)
 - fieldName (String)
 - contents (Byte[])
 - fileName (String)
 - mimeType (String)

Output parameters:
 - fieldName (String)
 - contents (Byte[])
 - fileName (String)
 - mimeType (String)
")]
	[VisualLogicBlock("AddBinaryData", "UnityEngine/WWWForm", ParentName = "WWWForm Do")]
	public class WWWFormAddBinaryDataDo2 : LogicBlock
	{
		public Variable WWWFormIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "fieldName")]
		public Variable fieldNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "fieldName")]
		public Variable fieldNameOut;
		public Variable contentsIn;
		public Variable contentsOut;
		public Variable fileNameIn;
		public Variable fileNameOut;
		public Variable mimeTypeIn;
		public Variable mimeTypeOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// With "as", both null and a non-WWWForm value give null, so both cases take the same
			// error path.
			WWWForm targetInstance = WWWFormIn.Value as WWWForm;
			if (targetInstance == null)
			{
				errorMessage.Value = "WWWForm Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The string and byte[] casts accept null and pass it straight to AddBinaryData. If
			// AddBinaryData throws, no output is updated and no trigger fires.
			targetInstance.AddBinaryData((string)fieldNameIn.Value, (byte[])contentsIn.Value, (string)fileNameIn.Value, (string)mimeTypeIn.Value);

			// The outputs are copied only after AddBinaryData succeeds, so they always reflect a
			// call that completed.
			fieldNameOut.Value = fieldNameIn.Value;
			contentsOut.Value = contentsIn.Value;
			fileNameOut.Value = fileNameIn.Value;
			mimeTypeOut.Value = mimeTypeIn.Value;

			// result holds the same form object that was passed in, not a copy, so the added field
			// is visible through either variable.
			result.Value = targetInstance;

			ActivateTrigger();
		}

	}
}
