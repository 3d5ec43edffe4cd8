/*
 * Takes a screenshot into the given file at the given supersize factor, then copies both inputs to
 * matching outputs and continues through the parameterless and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CaptureScreenshot", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.CaptureScreenshot()

Input parameters:
 - filename (String)
 - superSize (Int32)

Output parameters:
 - filename (String)
 - superSize (Int32)
")]
	public class ApplicationCaptureScreenshotDo : LogicBlock
	{
		public Variable filenameIn;
		public Variable filenameOut;
		public Variable superSizeIn;
		public Variable superSizeOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs are cast before the call; if either cast or the capture throws, the
			// outputs keep their old values and no trigger fires.
			Application.CaptureScreenshot((String)filenameIn.Value, (Int32)superSizeIn.Value);

			filenameOut.Value = filenameIn.Value;
			superSizeOut.Value = superSizeIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
