/*
 * Seven logic blocks, one for each GUI.BeginGroup overload, each taking a Rect plus a combination
 * of text, Texture, GUIContent and GUIStyle. Every In method runs the same steps in the same
 * order: StackOff, BeginGroup with the cast inputs, copy each input to its matching output, fire
 * the default and custom triggers, EndGroup, StackOn. Because the triggers fire between BeginGroup
 * and EndGroup, GUI calls made while they run are positioned and clipped relative to the group.
 * None of the blocks keeps state between entries, and the outputs are rewritten from the inputs
 * each time.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Text overload: the string is passed as the group's caption along with the Rect.
    /// </summary>
    [VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - text (String)

Output parameters:
 - position (Rect)
 - text (String)
")]
	public class GUIBeginGroupDo1 : LogicBlock
	{
		/// <summary>
		/// Group rectangle in the current GUI coordinate space; it is also copied unchanged to
		/// positionOut.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Rect), Name = "position")]
		public Variable positionIn;
		/// <summary>
		/// Written before the triggers fire, so anything run by them can already read it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Rect), Name = "position")]
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Output, typeof(String), Name = "text")]
		public Variable textOut;

		/// <summary>
		/// Registers Exit as the block's named output trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			StackOff();
			// With position (10,20,200,100), a control drawn at (0,0) while the triggers run
			// appears at screen (10,20), and anything beyond 200 by 100 is clipped.
			GUI.BeginGroup((Rect)positionIn.Value, (String)textIn.Value);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			// Each BeginGroup in this file is paired with exactly one EndGroup in the same method,
			// which keeps Unity's group nesting balanced.
			GUI.EndGroup();
			StackOn();
		}

		/// <summary>
		/// Returning true goes with the ActivateCustomTriggers call in In, so custom triggers are
		/// used alongside Exit.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Texture overload: the image is shown on the group. The cast also accepts subclasses such as
	/// Texture2D.
	/// </summary>
	[VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - image (Texture)

Output parameters:
 - position (Rect)
 - image (Texture)
")]
	public class GUIBeginGroupDo2 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Rect), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Rect), Name = "position")]
		public Variable positionOut;
		public Variable imageIn;
		public Variable imageOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			StackOff();
			GUI.BeginGroup((Rect)positionIn.Value, (Texture)imageIn.Value);
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			GUI.EndGroup();
			StackOn();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

    /// <summary>
    /// GUIContent overload: one object carries the text, image and tooltip for the group.
    /// </summary>
    [VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - content (GUIContent)

Output parameters:
 - position (Rect)
 - content (GUIContent)
")]
	public class GUIBeginGroupDo3 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Rect), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Rect), Name = "position")]
		public Variable positionOut;
		public Variable contentIn;
		public Variable contentOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			StackOff();
			GUI.BeginGroup((Rect)positionIn.Value, (GUIContent)contentIn.Value);
			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			GUI.EndGroup();
			StackOn();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
    /// <summary>
    /// Style overload: the GUIStyle controls how the group's background is drawn, while contents
    /// are still offset to the Rect's origin.
    /// </summary>
    [VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - style (GUIStyle)
")]
	public class GUIBeginGroupDo4 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Rect), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Rect), Name = "position")]
		public Variable positionOut;
		public Variable styleIn;
		public Variable styleOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			StackOff();
			GUI.BeginGroup((Rect)positionIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			GUI.EndGroup();
			StackOn();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

    /// <summary>
    /// Text plus style overload: the caption is drawn with the given GUIStyle.
    /// </summary>
    [VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)
")]
	public class GUIBeginGroupDo5 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Rect), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Rect), Name = "position")]
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Output, typeof(String), Name = "text")]
		public Variable textOut;
		public Variable styleIn;
		public Variable styleOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			StackOff();
			// The argument order matches Unity's overload: Rect, then string, then GUIStyle.
			GUI.BeginGroup((Rect)positionIn.Value, (String)textIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			GUI.EndGroup();
			StackOn();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Texture plus style overload: the image is drawn using the given GUIStyle.
	/// </summary>
	[VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - image (Texture)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - image (Texture)
 - style (GUIStyle)
")]
	public class GUIBeginGroupDo6 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Rect), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Rect), Name = "position")]
		public Variable positionOut;
		public Variable imageIn;
		public Variable imageOut;
		public Variable styleIn;
		public Variable styleOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			StackOff();
			GUI.BeginGroup((Rect)positionIn.Value, (Texture)imageIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			GUI.EndGroup();
			StackOn();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

    /// <summary>
    /// GUIContent plus style overload, the most general form of BeginGroup in this file.
    /// </summary>
    [VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - content (GUIContent)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - content (GUIContent)
 - style (GUIStyle)
")]
	public class GUIBeginGroupDo7 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Rect), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Rect), Name = "position")]
		public Variable positionOut;
		public Variable contentIn;
		public Variable contentOut;
		public Variable styleIn;
		public Variable styleOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			StackOff();
			// Each cast expects its input variable to hold exactly the type named in the
			// description attribute above.
			GUI.BeginGroup((Rect)positionIn.Value, (GUIContent)contentIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			GUI.EndGroup();
			StackOn();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
