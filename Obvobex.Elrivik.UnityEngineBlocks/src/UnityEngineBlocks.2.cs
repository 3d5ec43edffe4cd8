/*
 * Wraps single UnityEngine members as visual logic blocks: Tree.BroadcastMessage in four input
 * combinations, Tree.GetInstanceID, an equality test for TextureCompressionQuality, and getters
 * and setters for Texture2D properties. Each block declares its inputs and outputs as Variable
 * fields tagged with Parameter attributes. Most blocks register their output triggers in
 * OnInitializeDefaultData and do their work in the EntryTrigger method In. Blocks that take an
 * instance read it with an as-cast and send a null or wrongly typed value to the Error trigger
 * with a message; otherwise they call the Unity member, write the outputs and fire the
 * argument-less trigger. The whiteTexture and blackTexture blocks have no entry method and supply
 * their value through a get-value callback named in a ParameterEvents attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;
using GUIContent = UnityEngine.GUIContent;
using GUIUtility = UnityEngine.GUIUtility;
using GUILayout = UnityEngine.GUILayout;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Full BroadcastMessage variant with method name, parameter and options. Three more classes
	/// below share this block name and category, and each passes a smaller subset of these inputs.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
	[VisualLogicBlockDescription (@"Tree.BroadcastMessage()

Input parameters:
 - Tree Instance (Tree)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[ObsoleteAttribute()]
	public  class TreeBroadcastMessageDo : LogicBlock
	{
		/// The Tree instance
		[Parameter (VariableType.Input, typeof (Tree), Name = "Tree Instance")]
		public Variable TreeIn;
		/// <summary>
		/// Written only on the Error path; the success path leaves it unchanged.
		/// </summary>
		[Parameter (VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof (String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof (String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof (System.Object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter (VariableType.Output, typeof (System.Object), Name = "parameter")]
		public Variable parameterOut;
		[Parameter (VariableType.Input, typeof (SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter (VariableType.Output, typeof (SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		[Parameter (VariableType.Output, typeof (Tree), Name = "Tree")]
		public Variable result;

		/// <summary>
		/// Exit and Error are the two outcomes of In: Error is fired by name, while success uses
		/// the argument-less ActivateTrigger call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{									
			// The as-cast gives null both for an empty input and for a value that is not a Tree,
			// so both cases take the Error path below.
			var tree = TreeIn.Value as Tree;

			// The static type is Tree, a UnityEngine.Object, so this uses Unity's overloaded
			// equality, which also reports a destroyed Tree as null.
			if (tree == null) {
				errorMessage.Value = "Tree Instance is NULL";
				ActivateTrigger ("Error");
				// Returning here skips the broadcast and leaves every other output as it was.
				return;
			}								
			
			// optionsIn must hold a boxed SendMessageOptions: unboxing null throws
			// NullReferenceException and unboxing another type throws InvalidCastException, both
			// before any output is written. A non-string method name becomes null through the
			// as-cast.
			tree.BroadcastMessage (methodNameIn.Value as String, parameterIn.Value, 
				(SendMessageOptions)optionsIn.Value);
			
			// The inputs are echoed only after the call returns, so a throwing broadcast leaves
			// the outputs untouched. Later blocks can then reuse the same arguments without wiring
			// back to the source.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Passes the same Tree reference on, so later blocks can act on the instance this
			// block used.
			result.Value = tree;
			
			ActivateTrigger ();
		}
		
	}

	/// <summary>
	/// Variant without an options input; it calls the two-argument BroadcastMessage overload and
	/// leaves the choice of options to Unity.
	/// </summary>
	[VisualLogicBlockDescription (@"Tree.BroadcastMessage()

Input parameters:
 - Tree Instance (Tree)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
	[ObsoleteAttribute()]
	public  class TreeBroadcastMessageDo1 : LogicBlock
	{
		/// The Tree instance
		[Parameter (VariableType.Input, typeof (Tree), Name = "Tree Instance")]
		public Variable TreeIn;
		[Parameter (VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof (String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof (String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof (System.Object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter (VariableType.Output, typeof (System.Object), Name = "parameter")]
		public Variable parameterOut;
		[Parameter (VariableType.Output, typeof (Tree), Name = "Tree")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{									
			var tree = TreeIn.Value as Tree;

			// Same Unity null handling as the first variant: a destroyed or non-Tree input also
			// counts as null.
			if (tree == null) {
				errorMessage.Value = "Tree Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}								
			
			// Only the parameter travels to receivers; it is passed as the raw object with no cast
			// or check.
			tree.BroadcastMessage (methodNameIn.Value as String, parameterIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = tree;
			
			ActivateTrigger ();
		}
		
	}

	/// <summary>
	/// Smallest variant, with only a method name and no parameter or options.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
	[VisualLogicBlockDescription (@"Tree.BroadcastMessage()

Input parameters:
 - Tree Instance (Tree)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[ObsoleteAttribute()]
	public  class TreeBroadcastMessageDo2 : LogicBlock
	{
		/// The Tree instance
		[Parameter (VariableType.Input, typeof (Tree), Name = "Tree Instance")]
		public Variable TreeIn;
		[Parameter (VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof (String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof (String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Output, typeof (Tree), Name = "Tree")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{									
			var tree = TreeIn.Value as Tree;

			if (tree == null) {
				errorMessage.Value = "Tree Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}								
			
			// The as-cast gives null for a non-string input, and that null is passed to Unity
			// unchanged.
			tree.BroadcastMessage (methodNameIn.Value as String);
			
			methodNameOut.Value = methodNameIn.Value;
			result.Value = tree;
			
			ActivateTrigger ();
		}
		
	}

	/// <summary>
	/// Variant with a method name and options but no parameter.
	/// </summary>
	[VisualLogicBlockDescription (@"Tree.BroadcastMessage()

Input parameters:
 - Tree Instance (Tree)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
	[ObsoleteAttribute()]
	public  class TreeBroadcastMessageDo3 : LogicBlock
	{
		/// The Tree instance
		[Parameter (VariableType.Input, typeof (Tree), Name = "Tree Instance")]
		public Variable TreeIn;
		[Parameter (VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof (String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof (String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof (SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter (VariableType.Output, typeof (SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		[Parameter (VariableType.Output, typeof (Tree), Name = "Tree")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{									
			var tree = TreeIn.Value as Tree;

			if (tree == null) {
				errorMessage.Value = "Tree Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}								
			
			// Same unboxing rule as the first variant: optionsIn must hold a boxed
			// SendMessageOptions, or the cast throws before any output is set.
			tree.BroadcastMessage (methodNameIn.Value as String, (SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = tree;
			
			ActivateTrigger ();
		}
		
	}

	/// <summary>
	/// Outputs only the Int32 instance ID and does not pass the Tree on.
	/// </summary>
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
	[VisualLogicBlockDescription (@"Tree.GetInstanceID()

Input parameters:
 - Tree Instance (Tree)

Output parameters:
 - result (Int32)
")]
	[ObsoleteAttribute()]
	public  class TreeGetInstanceIDDo : LogicBlock
	{
		/// The Tree instance
		[Parameter (VariableType.Input, typeof (Tree), Name = "Tree Instance")]
		public Variable TreeIn;
		[Parameter (VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Output, typeof (Int32), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{									
			var tree = TreeIn.Value as Tree;

			if (tree == null) {
				errorMessage.Value = "Tree Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}								
			
			// The int is boxed into result before the success trigger fires, so downstream blocks
			// can read it when they run.
			result.Value = tree.GetInstanceID();			
			ActivateTrigger ();
		}
		
	}

	/// <summary>
	/// Equality test that branches on its result instead of using Exit and Error.
	/// </summary>
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TextureCompressionQuality", ParentName = "TextureCompressionQuality Do")]
	[VisualLogicBlockDescription ("Compares the two TextureCompressionQuality enumerations")]
	public class TextureCompressionQualityCompareDo : LogicBlock
	{
		/// left hand side Enumerations
		[Parameter (VariableType.Input, typeof (TextureCompressionQuality), Name = "lhs")]
		public Variable lhs;

		/// right hand side Enumerations
		[Parameter (VariableType.Input, typeof (TextureCompressionQuality), Name = "rhs")]
		public Variable rhs;

		[Parameter (VariableType.Output, typeof (Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{			
			// A mismatch fires FALSE by name, while a match uses the argument-less ActivateTrigger
			// call.
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");			
		}
		
		[EntryTrigger]
		public void In ()
		{						
			// Both inputs are unboxed to the enum, so a null or differently typed value throws.
			// For example, equal values on both sides give true and unequal values give false. The
			// result is stored before branching, so it can be read on either path.
			result.Value = ((TextureCompressionQuality)(lhs.Value) == (TextureCompressionQuality)(rhs.Value));
			// Branches on the boxed value just written, so the trigger chosen always agrees with
			// the result output.
			if ((Boolean)(result.Value))
				ActivateTrigger ();
			else
				ActivateTrigger ("FALSE");

		}
		
	} // UnityEngine.TextureCompressionQualityCompareDo

	/// <summary>
	/// Has no inputs, triggers or entry method; its value is produced only when the output is read.
	/// </summary>
	[VisualLogicBlock("whiteTexture", "UnityEngine/Texture2D", ParentName = "Texture2D Get")]
	[VisualLogicBlockDescription ("Return whiteTexture (Texture2D) property of Texture2D")]
	public class Texture2DwhiteTextureGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the callback by its name as a string, so that string and the method
		/// name must stay in step.
		/// </summary>
		[Parameter (VariableType.Output, typeof (Texture2D), Name = "whiteTexture")]
		[ParameterEvents (OnGetValueDelegate = "whiteTextureOut_onGetValue")]
		public Variable whiteTexture;

		public void whiteTextureOut_onGetValue (VariableEventArgs args)
		{
			// Reads the static property on every request, so the block keeps no copy of the
			// texture.
			args.variableValue = Texture2D.whiteTexture;
		}		
	} // UnityEngine.Texture2DwhiteTextureGet

	/// <summary>
	/// Same pattern as whiteTexture: no inputs and no entry method, with the value supplied through
	/// the named callback.
	/// </summary>
	[VisualLogicBlock("blackTexture", "UnityEngine/Texture2D", ParentName = "Texture2D Get")]
	[VisualLogicBlockDescription ("Return blackTexture (Texture2D) property of Texture2D")]
	public class Texture2DblackTextureGet : LogicBlock
	{
		[Parameter (VariableType.Output, typeof (Texture2D), Name = "blackTexture")]
		[ParameterEvents (OnGetValueDelegate = "blackTextureOut_onGetValue")]
		public Variable blackTexture;

		public void blackTextureOut_onGetValue (VariableEventArgs args)
		{
			// Read fresh on each request, like whiteTexture.
			args.variableValue = Texture2D.blackTexture;
		}		
	} // UnityEngine.Texture2DblackTextureGet

	/// <summary>
	/// Read-only property getter, shown under Texture2D Get.
	/// </summary>
	[VisualLogicBlock("mipmapCount", "UnityEngine/Texture2D", ParentName = "Texture2D Get")]
	[VisualLogicBlockDescription ("Return mipmapCount (Int32) property of Texture2D")]
	public class Texture2DmipmapCountGet : LogicBlock
	{
		/// A Texture2D to be get
		[Parameter (VariableType.Input, typeof (Texture2D), Name = "Texture2D")]
		public Variable Texture2DIn;

		[Parameter (VariableType.Output, typeof (Int32), Name = "mipmapCount")]
		public Variable mipmapcountOut;

		[Parameter (VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{			
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");			
		}
		
		[EntryTrigger]
		public void In ()
		{						
			var Texture2DInTexture2D = Texture2DIn.Value as Texture2D;
			// Because the comparison is made on the Texture2D type, Unity's overloaded operator
			// applies, so a destroyed texture also counts as null. The flag is kept and checked
			// again below.
			bool notEqualNull = null != Texture2DInTexture2D;			
			
			if (!notEqualNull)
			{
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// Only reached with a non-null texture, because the null branch has already returned.
			if (notEqualNull)
			{
				// The count is boxed into the output before the success trigger fires.
				mipmapcountOut.Value = Texture2DInTexture2D.mipmapCount;
				ActivateTrigger ();
			}		
		}
		
	} // UnityEngine.Texture2DmipmapCountGet

	/// <summary>
	/// Outputs the TextureFormat enum value, boxed, on success.
	/// </summary>
	[VisualLogicBlock("format", "UnityEngine/Texture2D", ParentName = "Texture2D Get")]
	[VisualLogicBlockDescription ("Return format (TextureFormat) property of Texture2D")]
	public class Texture2DformatGet : LogicBlock
	{
		/// A Texture2D to be get
		[Parameter (VariableType.Input, typeof (Texture2D), Name = "Texture2D")]
		public Variable Texture2DIn;

		[Parameter (VariableType.Output, typeof (TextureFormat), Name = "format")]
		public Variable formatOut;

		[Parameter (VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{			
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");			
		}
		
		[EntryTrigger]
		public void In ()
		{						
			var Texture2DInTexture2D = Texture2DIn.Value as Texture2D;
			bool notEqualNull = null != Texture2DInTexture2D;			
			
			if (!notEqualNull)
			{
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (notEqualNull)
			{
				// Written before the success trigger fires, so downstream blocks see it when they
				// run.
				formatOut.Value = Texture2DInTexture2D.format;
				ActivateTrigger ();
			}		
		}
		
	} // UnityEngine.Texture2DformatGet

	/// <summary>
	/// Getter paired with the setter block that follows.
	/// </summary>
	[VisualLogicBlock("alphaIsTransparency", "UnityEngine/Texture2D", ParentName = "Texture2D Get")]
	[VisualLogicBlockDescription ("Return alphaIsTransparency (Boolean) property of Texture2D")]
	public class Texture2DalphaIsTransparencyGet : LogicBlock
	{
		/// A Texture2D to be get
		[Parameter (VariableType.Input, typeof (Texture2D), Name = "Texture2D")]
		public Variable Texture2DIn;

		[Parameter (VariableType.Output, typeof (Boolean), Name = "alphaIsTransparency")]
		public Variable alphaistransparencyOut;

		[Parameter (VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{			
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");			
		}
		
		[EntryTrigger]
		public void In ()
		{						
			var Texture2DInTexture2D = Texture2DIn.Value as Texture2D;
			bool notEqualNull = null != Texture2DInTexture2D;			
			
			if (!notEqualNull)
			{
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (notEqualNull)
			{
				// The boolean is boxed into the output on success.
				alphaistransparencyOut.Value = Texture2DInTexture2D.alphaIsTransparency;
				ActivateTrigger ();
			}		
		}
		
	} // UnityEngine.Texture2DalphaIsTransparencyGet

	/// <summary>
	/// Changes the texture in place and passes the same instance on through Texture2DOut.
	/// </summary>
	[VisualLogicBlock("alphaIsTransparency", "UnityEngine/Texture2D", ParentName = "Texture2D Set")]
	[VisualLogicBlockDescription ("Sets alphaIsTransparency (Boolean) property of Texture2D")]
	public class Texture2DalphaIsTransparencySet : LogicBlock
	{
		/// A Texture2D to be used
		[Parameter (VariableType.Input, typeof (Texture2D), Name = "Texture2D")]
		public Variable Texture2DIn;

		[Parameter (VariableType.Input, typeof (Boolean), Name = "alphaIsTransparency")]
		public Variable alphaIsTransparencyIn;

		[Parameter (VariableType.Output, typeof (Texture2D), Name = "Texture2D")]
		public Variable Texture2DOut;

		[Parameter (VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{			
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");			
		}
		
		[EntryTrigger]
		public void In ()
		{						
			var Texture2DInTexture2D = Texture2DIn.Value as Texture2D;
			bool notEqualNull = null != Texture2DInTexture2D;			
			
			if (!notEqualNull)
			{
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (notEqualNull)
			{
				// The input must hold a boxed Boolean, or the unboxing cast throws. If it throws,
				// the texture is not changed and Texture2DOut is not written.
				Texture2DInTexture2D.alphaIsTransparency = (Boolean)alphaIsTransparencyIn.Value;
				// Texture2D is a reference type, so this output is the same object that was just
				// changed, not a copy.
				Texture2DOut.Value = Texture2DInTexture2D;
				ActivateTrigger ();
			}		
		}
		
	} // UnityEngine.Texture2DalphaIsTransparencySet

	/// <summary>
	/// Listed under the inherited Texture2D Get group rather than the Texture2D Get group used
	/// above.
	/// </summary>
	[VisualLogicBlock("width", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get")]
	[VisualLogicBlockDescription ("Return width (Int32) property of Texture2D")]
	public class Texture2DwidthGet : LogicBlock
	{
		/// A Texture2D to be get
		[Parameter (VariableType.Input, typeof (Texture2D), Name = "Texture2D")]
		public Variable Texture2DIn;

		[Parameter (VariableType.Output, typeof (Int32), Name = "width")]
		public Variable widthOut;

		[Parameter (VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{			
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");			
		}
		
		[EntryTrigger]
		public void In ()
		{						
			var Texture2DInTexture2D = Texture2DIn.Value as Texture2D;
			bool notEqualNull = null != Texture2DInTexture2D;			
			
			if (!notEqualNull)
			{
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (notEqualNull)
			{
				// The width is boxed into the output on success.
				widthOut.Value = Texture2DInTexture2D.width;
				ActivateTrigger ();
			}		
		}
		
	} // UnityEngine.Texture2DwidthGet

	/// <summary>
	/// Setter listed under the inherited Texture2D Set group.
	/// </summary>
	[VisualLogicBlock("width", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set")]
	[VisualLogicBlockDescription ("Sets width (Int32) property of Texture2D")]
	public class Texture2DwidthSet : LogicBlock
	{
		/// A Texture2D to be used
		[Parameter (VariableType.Input, typeof (Texture2D), Name = "Texture2D")]
		public Variable Texture2DIn;

		[Parameter (VariableType.Input, typeof (Int32), Name = "width")]
		public Variable widthIn;

		[Parameter (VariableType.Output, typeof (Texture2D), Name = "Texture2D")]
		public Variable Texture2DOut;

		[Parameter (VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{			
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");			
		}
		
		[EntryTrigger]
		public void In ()
		{						
			var Texture2DInTexture2D = Texture2DIn.Value as Texture2D;
			bool notEqualNull = null != Texture2DInTexture2D;			
			
			if (!notEqualNull)
			{
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (notEqualNull)
			{
				// Unboxing needs an exact boxed Int32: a boxed long, short or float in widthIn
				// throws InvalidCastException even when its value would fit.
				Texture2DInTexture2D.width = (Int32)widthIn.Value;
				// Passes the same instance on, so it carries whatever state the assignment above
				// left it in.
				Texture2DOut.Value = Texture2DInTexture2D;
				ActivateTrigger ();
			}		
		}
		
	} // UnityEngine.Texture2DwidthSet

	/// <summary>
	/// Same shape as the width getter; only the property read differs.
	/// </summary>
	[VisualLogicBlock("height", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get")]
	[VisualLogicBlockDescription ("Return height (Int32) property of Texture2D")]
	public class Texture2DheightGet : LogicBlock
	{
		/// A Texture2D to be get
		[Parameter (VariableType.Input, typeof (Texture2D), Name = "Texture2D")]
		public Variable Texture2DIn;

		[Parameter (VariableType.Output, typeof (Int32), Name = "height")]
		public Variable heightOut;

		[Parameter (VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{			
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");			
		}
		
		[EntryTrigger]
		public void In ()
		{						
			var Texture2DInTexture2D = Texture2DIn.Value as Texture2D;
			bool notEqualNull = null != Texture2DInTexture2D;			
			
			if (!notEqualNull)
			{
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (notEqualNull)
			{
				// The height is boxed into the output before the success trigger fires.
				heightOut.Value = Texture2DInTexture2D.height;
				ActivateTrigger ();
			}		
		}
		
	} // UnityEngine.Texture2DheightGet

}
