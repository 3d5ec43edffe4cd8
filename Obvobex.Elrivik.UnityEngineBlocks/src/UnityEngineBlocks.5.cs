/*
 * Each class here wraps one MeshRenderer property as a visual logic block: Get classes publish the
 * property's value, and Set classes write an input value into it. The two attributes on each class
 * supply the block's name, its "UnityEngine/MeshRenderer" category, its parent group and its
 * description. Every block registers an Exit and an Error output trigger at initialization. The
 * [EntryTrigger] method In then either fires Error with a message, or does the read or write and
 * fires the default trigger. The classes share no state; each instance works only through its own
 * Variable fields.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Set block for lightProbeAnchor. It takes a MeshRenderer and a Transform, assigns the
    /// Transform to the renderer, and passes the renderer on.
    /// </summary>
    [VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of MeshRenderer")]
    [VisualLogicBlock("lightProbeAnchor", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
	public class MeshRendererlightProbeAnchorSet : LogicBlock
	{
		/// <summary>
		/// MeshRendererIn supplies the target renderer. lightProbeAnchorIn is the Transform input
		/// that the Parameter attribute exposes under the label "lightProbeAnchor".
		/// </summary>
		public Variable MeshRendererIn;[Parameter(VariableType.Input, typeof(UnityEngine.Transform), Name="lightProbeAnchor")]public Variable lightProbeAnchorIn;
		/// <summary>
		/// MeshRendererOut returns the renderer that was modified, so later blocks can keep working
		/// on the same instance. errorMessage is written only on the failure path.
		/// </summary>
		public Variable MeshRendererOut;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		/// <summary>
		/// Registers the two exits that In can fire. "Error" must be registered here because In
		/// activates it by that name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		/// <summary>
		/// Entry point run when the block is triggered. It validates the input first, so the
		/// property is never touched when the input is unusable.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The 'as' cast gives null both when the input is empty and when it holds some other
			// type. For example, a Transform passed in by mistake takes the same error path as a
			// missing value.
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			// The check uses UnityEngine.Object's overloaded != operator. A renderer whose
			// underlying object has been destroyed therefore counts as null here too.
			var check_MeshRenderer = (meshRenderer != null);
			// Failure path: it sets the message, fires Error, and returns early so the assignment
			// below never runs on a null renderer.
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Reached only when the early return was not taken, so this condition holds whenever
			// execution gets here.
			if(check_MeshRenderer)
			{
				
				// A reference cast, so a null input assigns null to the anchor. A value of any
				// non-Transform type throws InvalidCastException instead of firing Error.
				meshRenderer.lightProbeAnchor = ((UnityEngine.Transform)lightProbeAnchorIn.Value);
				// The output is written before the trigger fires, so blocks connected to the exit
				// read the updated renderer.
				MeshRendererOut.Value = meshRenderer;
				// The parameterless overload is used for success, unlike the named "Error" trigger
				// above.
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Get block for sortingLayerName. It reads the string from the renderer and publishes it; it
    /// writes no renderer output.
    /// </summary>
    [VisualLogicBlockDescription("Return sortingLayerName (String) property of MeshRenderer")]
    [VisualLogicBlock("sortingLayerName", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRenderersortingLayerNameGet : LogicBlock
	{
		/// <summary>
		/// sortinglayernameOut receives the layer name. MeshRendererIn carries the renderer being
		/// read.
		/// </summary>
		public Variable MeshRendererIn;[Parameter(VariableType.Output, typeof(string), Name="sortingLayerName")]public Variable sortinglayernameOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// Same null-or-wrong-type test as the setters. A failed cast leaves
			// sortinglayernameOut untouched by this call.
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The value is copied into the output before the success trigger, so downstream
				// blocks see the current name.
				sortinglayernameOut.Value = meshRenderer.sortingLayerName;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Set block for sortingLayerName, with the same validation and pass-through of the renderer as
    /// the other setters.
    /// </summary>
    [VisualLogicBlock("sortingLayerName", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
    [VisualLogicBlockDescription("Sets sortingLayerName (String) property of MeshRenderer")]
	public class MeshRenderersortingLayerNameSet : LogicBlock
	{
		/// <summary>
		/// sortingLayerNameIn holds the new layer name as a string.
		/// </summary>
		public Variable MeshRendererIn;[Parameter(VariableType.Input, typeof(string), Name="sortingLayerName")]public Variable sortingLayerNameIn;
		public Variable MeshRendererOut;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// Only the renderer input is validated. The string input is not checked before the
			// assignment below.
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The cast to System.String accepts null. A value of any other type throws
				// InvalidCastException rather than taking the Error path.
				meshRenderer.sortingLayerName = ((System.String)sortingLayerNameIn.Value);
				// The renderer is forwarded so a chain of setters can act on one instance.
				MeshRendererOut.Value = meshRenderer;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Get block for sortingLayerID. It publishes the renderer's int layer ID.
    /// </summary>
    [VisualLogicBlockDescription("Return sortingLayerID (Int32) property of MeshRenderer")]
    [VisualLogicBlock("sortingLayerID", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRenderersortingLayerIDGet : LogicBlock
	{
		/// <summary>
		/// sortinglayeridOut is declared as int, and the read stores a boxed int in it.
		/// </summary>
		public Variable MeshRendererIn;[Parameter(VariableType.Output, typeof(int), Name="sortingLayerID")]public Variable sortinglayeridOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The ID is read only after the renderer check has passed.
				sortinglayeridOut.Value = meshRenderer.sortingLayerID;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Set block for sortingLayerID. It writes an int into the renderer and passes the renderer on.
    /// </summary>
    [VisualLogicBlock("sortingLayerID", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
    [VisualLogicBlockDescription("Sets sortingLayerID (Int32) property of MeshRenderer")]
	public class MeshRenderersortingLayerIDSet : LogicBlock
	{
		/// <summary>
		/// sortingLayerIDIn must hold a boxed int for the unboxing cast in In to succeed.
		/// </summary>
		public Variable MeshRendererIn;[Parameter(VariableType.Input, typeof(int), Name="sortingLayerID")]public Variable sortingLayerIDIn;
		public Variable MeshRendererOut;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// Unboxing requires exactly a boxed Int32. A null value throws
				// NullReferenceException, and a boxed long or float throws InvalidCastException,
				// neither of which reaches the Error trigger.
				meshRenderer.sortingLayerID = ((System.Int32)sortingLayerIDIn.Value);
				MeshRendererOut.Value = meshRenderer;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Get block for sortingOrder, which publishes the renderer's int draw order.
    /// </summary>
    [VisualLogicBlockDescription("Return sortingOrder (Int32) property of MeshRenderer")]
    [VisualLogicBlock("sortingOrder", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRenderersortingOrderGet : LogicBlock
	{
		public Variable MeshRendererIn;[Parameter(VariableType.Output, typeof(int), Name="sortingOrder")]public Variable sortingorderOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The current order is copied to the output, then the success trigger fires.
				sortingorderOut.Value = meshRenderer.sortingOrder;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Set block for sortingOrder, with the same shape as the sortingLayerID setter.
    /// </summary>
    [VisualLogicBlockDescription("Sets sortingOrder (Int32) property of MeshRenderer")]
    [VisualLogicBlock("sortingOrder", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
	public class MeshRenderersortingOrderSet : LogicBlock
	{
		/// <summary>
		/// sortingOrderIn supplies the new order as a boxed int.
		/// </summary>
		public Variable MeshRendererIn;[Parameter(VariableType.Input, typeof(int), Name="sortingOrder")]public Variable sortingOrderIn;
		public Variable MeshRendererOut;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// Same unboxing rule as the layer ID setter: only a boxed Int32 is accepted here.
				meshRenderer.sortingOrder = ((System.Int32)sortingOrderIn.Value);
				// The renderer is forwarded after the write so downstream blocks see the new
				// order.
				MeshRendererOut.Value = meshRenderer;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Get block for the renderer's transform. [System.Obsolete] makes the compiler warn wherever
    /// this class is referenced.
    /// </summary>
    [VisualLogicBlockDescription("Return transform (Transform) property of MeshRenderer")]
    [VisualLogicBlock("transform", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
    [System.Obsolete]
	public class MeshRenderertransformGet : LogicBlock
	{
		public Variable MeshRendererIn;[Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name="transform")]public Variable transformOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The Transform reference itself goes to the output, so later changes through it
				// affect the same object.
				transformOut.Value = meshRenderer.transform;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Get block for the rigidbody property, also marked [System.Obsolete].
    /// </summary>
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of MeshRenderer")]
    [VisualLogicBlock("rigidbody", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
    [System.Obsolete]
	public class MeshRendererrigidbodyGet : LogicBlock
	{
		public Variable MeshRendererIn;[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name="rigidbody")]public Variable rigidbodyOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The property's value is passed on as is, and the success trigger fires whatever
				// that value is.
				rigidbodyOut.Value = meshRenderer.rigidbody;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Get block for rigidbody2D. Unlike its neighbours it carries no [System.Obsolete] attribute.
    /// </summary>
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of MeshRenderer")]
    [VisualLogicBlock("rigidbody2D", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRendererrigidbody2DGet : LogicBlock
	{
		public Variable MeshRendererIn;[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name="rigidbody2D")]public Variable rigidbody2dOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The result is written whether or not the property holds an object; only a
				// missing renderer leads to Error.
				rigidbody2dOut.Value = meshRenderer.rigidbody2D;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Get block for the camera property, marked [System.Obsolete].
    /// </summary>
    [VisualLogicBlockDescription("Return camera (Camera) property of MeshRenderer")]
    [VisualLogicBlock("camera", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
    [System.Obsolete]
	public class MeshRenderercameraGet : LogicBlock
	{
		/// <summary>
		/// cameraOut receives the value read in In. errorMessage below follows the same pattern as
		/// the other blocks.
		/// </summary>
		public Variable MeshRendererIn;public Variable cameraOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The value is copied straight to cameraOut before the success trigger.
				cameraOut.Value = meshRenderer.camera;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Get block for the light property, marked [System.Obsolete].
    /// </summary>
    [VisualLogicBlockDescription("Return light (Light) property of MeshRenderer")]
    [VisualLogicBlock("light", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
    [System.Obsolete]
	public class MeshRendererlightGet : LogicBlock
	{
		public Variable MeshRendererIn;[Parameter(VariableType.Output, typeof(UnityEngine.Light), Name="light")]public Variable lightOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The read happens only after the renderer check, as in every block here.
				lightOut.Value = meshRenderer.light;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Get block for the animation property, marked [System.Obsolete].
    /// </summary>
    [VisualLogicBlockDescription("Return animation (Animation) property of MeshRenderer")]
    [VisualLogicBlock("animation", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
    [System.Obsolete]
	public class MeshRendereranimationGet : LogicBlock
	{
		public Variable MeshRendererIn;[Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name="animation")]public Variable animationOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The value is forwarded unchanged, then the success trigger fires.
				animationOut.Value = meshRenderer.animation;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Get block for the constantForce property, marked [System.Obsolete].
    /// </summary>
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of MeshRenderer")]
    [VisualLogicBlock("constantForce", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
    [System.Obsolete]
	public class MeshRendererconstantForceGet : LogicBlock
	{
		public Variable MeshRendererIn;[Parameter(VariableType.Output, typeof(UnityEngine.ConstantForce), Name="constantForce")]public Variable constantforceOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The result goes to constantforceOut before the success trigger.
				constantforceOut.Value = meshRenderer.constantForce;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Get block for the renderer property, marked [System.Obsolete].
    /// </summary>
    [VisualLogicBlockDescription("Return renderer (Renderer) property of MeshRenderer")]
    [VisualLogicBlock("renderer", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
    [System.Obsolete]
	public class MeshRendererrendererGet : LogicBlock
	{
		public Variable MeshRendererIn;[Parameter(VariableType.Output, typeof(UnityEngine.Renderer), Name="renderer")]public Variable rendererOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The value of the renderer property is published as a Renderer-typed output.
				rendererOut.Value = meshRenderer.renderer;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Get block for the audio property, marked [System.Obsolete].
    /// </summary>
    [VisualLogicBlockDescription("Return audio (AudioSource) property of MeshRenderer")]
    [VisualLogicBlock("audio", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
    [System.Obsolete]
	public class MeshRendereraudioGet : LogicBlock
	{
		public Variable MeshRendererIn;[Parameter(VariableType.Output, typeof(UnityEngine.AudioSource), Name="audio")]public Variable audioOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The AudioSource value is copied to the output before the success trigger.
				audioOut.Value = meshRenderer.audio;
				ActivateTrigger();
				return;
			}
		}
	}

    /// <summary>
    /// Get block for the guiText property, marked [System.Obsolete]. It follows the same validate,
    /// read and fire sequence as the other getters.
    /// </summary>
    [VisualLogicBlockDescription("Return guiText (GUIText) property of MeshRenderer")]
    [VisualLogicBlock("guiText", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
    [System.Obsolete]
	public class MeshRendererguiTextGet : LogicBlock
	{
		public Variable MeshRendererIn;[Parameter(VariableType.Output, typeof(UnityEngine.GUIText), Name="guiText")]public Variable guitextOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
			var check_MeshRenderer = (meshRenderer != null);
			if(!check_MeshRenderer)
			{
				
				errorMessage.Value = 
@"MeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(check_MeshRenderer)
			{
				
				// The read runs only on the success path, and its value goes to guitextOut.
				guitextOut.Value = meshRenderer.guiText;
				ActivateTrigger();
				return;
			}
		}
	}

}
