using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - content (GUIContent)
	///  - style (GUIStyle)
	/// 
	/// Output parameters:
	///  - content (GUIContent)
	///  - style (GUIStyle)
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockAttribute("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUILayoutUtility.GetRect()

Input parameters:
 - content (GUIContent)
 - style (GUIStyle)

Output parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - result (Rect)
")]
	public class GUILayoutUtilityGetRectDo : LogicBlock
	{
		public Variable contentIn;
		public Variable contentOut;
		public Variable styleIn;
		public Variable styleOut;
		[Parameter (VariableType.Output, typeof(Rect), Name="result")]
		public Variable result;
		
		/// <summary>
		/// Init this instance.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Entries the point of GIFT logic
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// GetRect reserves layout space on each call, so this block must run during OnGUI, and
			// once per pass, for positions to stay stable.
			result.Value = GUILayoutUtility.GetRect((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value);
			// The output is set after the rect, so a throwing cast leaves earlier output values
			// unchanged.
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - content (GUIContent)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - content (GUIContent)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockAttribute("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUILayoutUtility.GetRect()

Input parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Rect)
")]
	public class GUILayoutUtilityGetRectDo1 : LogicBlock
	{
		public Variable contentIn;
		public Variable contentOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter (VariableType.Output, typeof(Rect), Name="result")]
		public Variable result;
		
		/// <summary>
		/// Init this instance.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Entries the point of GIFT logic
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// A null options value is passed straight through as a null params array.
			result.Value = GUILayoutUtility.GetRect((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - width (Single)
	///  - height (Single)
	/// 
	/// Output parameters:
	///  - width (Single)
	///  - height (Single)
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockAttribute("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUILayoutUtility.GetRect()

Input parameters:
 - width (Single)
 - height (Single)

Output parameters:
 - width (Single)
 - height (Single)
 - result (Rect)
")]
	public class GUILayoutUtilityGetRectDo2 : LogicBlock
	{
		[Parameter (VariableType.Input, typeof(float), Name="width")]
		public Variable widthIn;
		[Parameter (VariableType.Output, typeof(float), Name="width")]
		public Variable widthOut;
		[Parameter (VariableType.Input, typeof(float), Name="height")]
		public Variable heightIn;
		[Parameter (VariableType.Output, typeof(float), Name="height")]
		public Variable heightOut;
		[Parameter (VariableType.Output, typeof(Rect), Name="result")]
		public Variable result;
		
		/// <summary>
		/// Init this instance.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Entries the point of GIFT logic
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Unboxing requires the inputs to hold float exactly; a boxed int or double throws
			// InvalidCastException. A width of 100 and height of 20 reserve a 100 by 20 area,
			// which the layout may still stretch.
			result.Value = GUILayoutUtility.GetRect((float)widthIn.Value, (float)heightIn.Value);
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - width (Single)
	///  - height (Single)
	///  - style (GUIStyle)
	/// 
	/// Output parameters:
	///  - width (Single)
	///  - height (Single)
	///  - style (GUIStyle)
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockAttribute("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUILayoutUtility.GetRect()

Input parameters:
 - width (Single)
 - height (Single)
 - style (GUIStyle)

Output parameters:
 - width (Single)
 - height (Single)
 - style (GUIStyle)
 - result (Rect)
")]
	public class GUILayoutUtilityGetRectDo3 : LogicBlock
	{
		[Parameter (VariableType.Input, typeof(float), Name="width")]
		public Variable widthIn;
		[Parameter (VariableType.Output, typeof(float), Name="width")]
		public Variable widthOut;
		[Parameter (VariableType.Input, typeof(float), Name="height")]
		public Variable heightIn;
		[Parameter (VariableType.Output, typeof(float), Name="height")]
		public Variable heightOut;
		public Variable styleIn;
		public Variable styleOut;
		[Parameter (VariableType.Output, typeof(Rect), Name="result")]
		public Variable result;
		
		/// <summary>
		/// Init this instance.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Entries the point of GIFT logic
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The style adds its padding and margins around the given size, so the returned rect
			// can differ from width by height.
			result.Value = GUILayoutUtility.GetRect((float)widthIn.Value, (float)heightIn.Value, (GUIStyle)styleIn.Value);
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			// Outputs mirror the inputs so a chain of blocks can reuse them without reconnecting.
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
