/*
 * Exposes a few UnityEngine calls as visual logic blocks, one LogicBlock subclass each:
 * OnInitializeDefaultData registers the block's named output triggers, and the [EntryTrigger]
 * method In reads input Variables, calls Unity, writes output Variables and then fires a trigger
 * to pass control on. Before firing "Error", error paths put a fixed text into errorMessage. The
 * GameObject and Component blocks return early on a null target. The three constructor blocks
 * catch every exception instead, and the enum compare block branches on its stored bool. Several
 * blocks also copy inputs to matching outputs so later blocks can reuse them, and no block shares
 * state with another.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//ElrivikBlock : UnityEngine GameObject.AddComponent Do
//ElrivikBlock : UnityEngine GameObject.GetInstanceID Do
//ElrivikBlock : UnityEngine GameObject.Create Constructor
//ElrivikBlock : UnityEngine GameObject.Create Constructor
//ElrivikBlock : UnityEngine GameObject.Create Constructor
//ElrivikBlock : UnityEngine ConnectionTesterStatus.Compare Do
//ElrivikBlock : UnityEngine Component.Get : transform
//ElrivikBlock : UnityEngine Component.Get : rigidbody
//ElrivikBlock : UnityEngine Component.Get : rigidbody2D
//ElrivikBlock : UnityEngine Component.Get : camera
//ElrivikBlock : UnityEngine Component.Get : light
//ElrivikBlock : UnityEngine Component.Get : animation
//ElrivikBlock : UnityEngine Component.Get : constantForce
//ElrivikBlock : UnityEngine Component.Get : renderer
//ElrivikBlock : UnityEngine Component.Get : audio
//ElrivikBlock : UnityEngine Component.Get : guiText
//ElrivikBlock : UnityEngine Component.Get : networkView
//ElrivikBlock : UnityEngine Component.Get : guiTexture
//ElrivikBlock : UnityEngine Component.Get : collider
namespace Obvobex.Elrivik.UnityEngineBlocks
{

        /// <summary>
        /// Virtual machine right execution: DoGameObjectAddComponent1
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"GameObject.AddComponent()
                
Input parameters:
 - GameObject Instance (GameObject)
 - componentType (Type)
                
Output parameters:
 - componentType (Type)
 - result (Component)
")]
	[VisualLogicBlockAttribute("AddComponent", "UnityEngine/GameObject", ParentName = "GameObject Do")]
	public class GameObjectAddComponentDo1 : LogicBlock
	{
		/// <summary>
		/// Holds the target GameObject; In reads it with an "as" cast, so any value that is not a
		/// GameObject counts as missing.
		/// </summary>
		public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Should carry a System.Type; In casts it directly, so a value of another type throws
        /// instead of reaching the Error branch.
        /// </summary>
        public Variable componentTypeIn;
        /// <summary>
        /// Gets the same object as componentTypeIn, and only after AddComponent has returned.
        /// </summary>
        public Variable componentTypeOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// Both triggers must be registered here because In fires "Error" by name and uses the
		/// no-argument ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

		}
		
		/// <summary>
		/// The attribute marks In as the method to run when control enters this block.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			
		      // As with Component inputs below, Unity's overloaded null test also treats a
		      // destroyed GameObject as null here.
		      GameObject gameObject = GameObjectIn.Value as GameObject;
		      if(gameObject == null)
		      {
                // The message is written before the trigger fires, so anything wired to "Error"
                // can already read it.
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // This call has no try around it, so an exception from the cast or from AddComponent
		      // leaves In without firing either trigger and without setting either output.
		      result.Value = gameObject.AddComponent(
		      (System.Type)
		      componentTypeIn.Value);

			// The type is copied through unchanged; if the call above threw, this line is never
			// reached.
			componentTypeOut.Value = componentTypeIn.Value;
			// Both outputs are set before this call, so blocks that run after it see the new
			// component and its type.
			ActivateTrigger();
			
		}

		
	}
        /// <summary>
        /// Virtual machine right execution: DoGameObjectGetInstanceID
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"GameObject.GetInstanceID()
                
Input parameters:
 - GameObject Instance (GameObject)
                
Output parameters:
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/GameObject", ParentName = "[Inherited] GameObject Do")]
    [System.Obsolete]
	public class GameObjectGetInstanceIDDo : LogicBlock
	{
		/// <summary>
		/// Read with an "as" cast, as in the AddComponent block, so a wrong-typed or destroyed
		/// object takes the Error path.
		/// </summary>
		public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		/// <summary>
		/// Holds the int from GetInstanceID, stored boxed in Value.
		/// </summary>
		[Parameter(VariableType.Out, typeof(int), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// Same trigger pair as the other guarded blocks; only the Error path names its trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
			
		      // When this test fails, result keeps whatever it held from an earlier run.
		      GameObject gameObject = GameObjectIn.Value as GameObject;
		      if(gameObject == null)
		      {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // Nothing needs copying through, since the only input is the object itself.
		      result.Value = gameObject.GetInstanceID();

			// On success only result is written; errorMessage is left as it was.
			ActivateTrigger();
			
		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoGameObject
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"GameObject Constructor
                
Input parameters:
 - name (String)
                
Output parameters:
 - name (String)
 - result (Instance of GameObject)
 - errorMessage (String)
")]
	[VisualLogicBlockAttribute("Instance", "UnityEngine/GameObject", ParentName = "GameObject Create")]
	public class GameObjectConstructor : LogicBlock
	{
		/// <summary>
		/// The string cast in In lets a null value through, but any other non-string value throws
		/// and lands in the catch below.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut;
		/// <summary>
		/// No Parameter attribute here, unlike nameOut and errorMessage; In stores the new
		/// GameObject in it.
		/// </summary>
		public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Registers the triggers that In fires: the no-argument call on success, "Error" from the
        /// catch.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
            // The try covers the cast, the constructor, both writes and the success trigger, so an
            // exception from any of them, the trigger call included, ends in the catch.
            try
            {
                // If the cast or constructor throws, result and nameOut stay unchanged and only
                // the catch runs.
                result.Value = new GameObject((string)nameIn.Value);
			// Runs only after the object exists, so nameOut is never set for a failed creation.
			nameOut.Value = nameIn.Value;
            // An exception raised by this call is caught too, in which case "Error" fires after
            // the success trigger has already fired.
            ActivateTrigger();
			
            }
            catch
            {
                // The bare catch drops the exception's own text, so every failure gives this same
                // fixed message.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoGameObject
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"GameObject Constructor
                
Output parameters:
 - result (Instance of GameObject)
 - errorMessage (String)
")]
	[VisualLogicBlockAttribute("Instance", "UnityEngine/GameObject", ParentName = "GameObject Create")]
	public class GameObjectConstructor1 : LogicBlock
	{
		/// <summary>
		/// Set by In to the new GameObject; the block has no inputs.
		/// </summary>
		public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
            // Same catch-all pattern as the named constructor block, but the only step that can
            // fail is the constructor itself or the trigger call.
            try
            {
                // Uses the parameterless constructor, so the name is left to Unity's default.
                result.Value = new GameObject();
            ActivateTrigger();
			
            }
            catch
            {
                // The message is the same fixed text as in the other constructor blocks, so
                // downstream blocks cannot tell which one failed.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoGameObject2
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"GameObject Constructor
                
Input parameters:
 - name (String)
 - components (Type[])
                
Output parameters:
 - name (String)
 - components (Type[])
 - result (Instance of GameObject)
 - errorMessage (String)
")]
	[VisualLogicBlockAttribute("Instance", "UnityEngine/GameObject", ParentName = "GameObject Create")]
	public class GameObjectConstructor2 : LogicBlock
	{
		/// <summary>
		/// A null name passes the cast, and any other non-string value throws inside the try.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut;
		/// <summary>
		/// Meant to hold a System.Type array; a non-array value makes the cast in In throw, which
		/// ends in the Error branch.
		/// </summary>
		public Variable componentsIn;
		public Variable componentsOut;
		public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
            try
            {
                // The Type array goes to the constructor's components argument, and each listed
                // type is added to the new object; an array cast of null gives null and throws
                // nothing.
                result.Value = new GameObject((string)nameIn.Value, (System.Type[])componentsIn.Value);
			nameOut.Value = nameIn.Value;
			// The same array reference is passed on, not a copy, so a change made downstream is
			// seen through componentsIn as well.
			componentsOut.Value = componentsIn.Value;
            // Both pass-through outputs and result are all written before this call.
            ActivateTrigger();
			
            }
            catch
            {
                // Any failure, whether a bad name cast, a bad array cast or a constructor error,
                // gives this one message.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoConnectionTesterStatusCompare
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Compares the two ConnectionTesterStatus enumerations")]
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/ConnectionTesterStatus", ParentName = "ConnectionTesterStatus Do")]
	public class ConnectionTesterStatusCompareDo : LogicBlock
	{
		/// <summary>
		/// Both operands should be boxed ConnectionTesterStatus values; a null unboxes with a
		/// NullReferenceException, and In does not catch it.
		/// </summary>
		public Variable lhs;
		public Variable rhs;
		/// <summary>
		/// Keeps the comparison result, so the bool can still be read whichever branch fires.
		/// </summary>
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// Two triggers are registered, but In fires "FALSE" by name and handles the equal case
		/// with the no-argument call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");

		}
		
		/// <summary>
		/// No errorMessage output exists here, so a bad operand cannot be reported through a
		/// trigger.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Plain enum equality: two equal members give true, and any two different members give
			// false.
			result.Value = ((ConnectionTesterStatus)lhs.Value ==
		      (ConnectionTesterStatus)rhs.Value);
		      // The bool is read back from result rather than kept in a local; equal operands
		      // reach the no-argument trigger and return, and all other cases reach "FALSE".
		      if((bool)result.Value)
		      { ActivateTrigger(); return; } ActivateTrigger("FALSE");
			
		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoComponentGetTransform
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Return transform (Transform) property of Component")]
	[VisualLogicBlockAttribute("transform", "UnityEngine/Component", ParentName = "Component Get")]
    [System.Obsolete]
	public class ComponenttransformGet : LogicBlock
	{
		/// <summary>
		/// Holds the Component whose transform is read; no Parameter attribute is declared on it.
		/// </summary>
		public Variable ComponentIn;
		/// <summary>
		/// Typed as Transform for the editor, and In fills it from component.transform.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
		public Variable transformOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Only two triggers are registered, matching the two paths in In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
            // Each Component getter below follows the same shape: a null or non-Component input
            // sets the message and fires Error, and otherwise the property is copied out and Exit
            // fires.
		      // The "as" cast makes a wrong-typed input look the same as a missing one, and
		      // Unity's null check also treats a destroyed component as null.
		      Component component = ComponentIn.Value as Component;
		      // The flag records the result of the single null test, and both branches below read
		      // it.
		      bool isNotNull = (component != null);
		      if(!isNotNull)
		      {
                // Every getter in this file uses this same text, so the message does not say which
                // property was asked for.
                errorMessage.Value = "Component is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // Reached only when isNotNull is true, so this branch always runs; the returned
		      // value is stored without any check.
		      if(isNotNull)
		      { transformOut.Value = component.transform; ActivateTrigger(); return;
		      }

		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoComponentGetRigidbody
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Return rigidbody (Rigidbody) property of Component")]
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/Component", ParentName = "Component Get")]
    [System.Obsolete]
	public class ComponentrigidbodyGet : LogicBlock
	{
		/// <summary>
		/// Read with the same "as Component" cast, so a wrong-typed input gives "Component is
		/// NULL".
		/// </summary>
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
		      // Unity's null test also treats a destroyed component as missing here.
		      Component component = ComponentIn.Value as Component;
		      bool isNotNull = (component != null);
		      if(!isNotNull)
		      {
                errorMessage.Value = "Component is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // Exit fires even when rigidbody comes back null; nothing here checks the property's
		      // value.
		      if(isNotNull)
		      { rigidbodyOut.Value = component.rigidbody; ActivateTrigger(); return;
		      }

		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoComponentGetRigidbody2D
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Return rigidbody2D (Rigidbody2D) property of Component")]
	[VisualLogicBlockAttribute("rigidbody2D", "UnityEngine/Component", ParentName = "Component Get")]
	public class Componentrigidbody2DGet : LogicBlock
	{
		/// <summary>
		/// Unlike most of its neighbours, this getter class has no Obsolete attribute.
		/// </summary>
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
		      // Same guard as the other getters: a null, destroyed or wrong-typed input gives the
		      // Error branch.
		      Component component = ComponentIn.Value as Component;
		      bool isNotNull = (component != null);
		      if(!isNotNull)
		      {
                errorMessage.Value = "Component is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // A null rigidbody2D is passed on as is, and the success trigger still fires.
		      if(isNotNull)
		      { rigidbody2dOut.Value = component.rigidbody2D; ActivateTrigger(); return;
		      }

		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoComponentGetCamera
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Return camera (Camera) property of Component")]
	[VisualLogicBlockAttribute("camera", "UnityEngine/Component", ParentName = "Component Get")]
    [System.Obsolete]
	public class ComponentcameraGet : LogicBlock
	{
		/// <summary>
		/// This getter's output, cameraOut below, is the only one with no Parameter attribute, so
		/// no Camera type is declared for it.
		/// </summary>
		public Variable ComponentIn;
		public Variable cameraOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
		      Component component = ComponentIn.Value as Component;
		      bool isNotNull = (component != null);
		      if(!isNotNull)
		      {
                errorMessage.Value = "Component is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // Writes component.camera to cameraOut; the second test is always true once the
		      // early return is passed.
		      if(isNotNull)
		      { cameraOut.Value = component.camera; ActivateTrigger(); return;
		      }

		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoComponentGetLight
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Return light (Light) property of Component")]
	[VisualLogicBlockAttribute("light", "UnityEngine/Component", ParentName = "Component Get")]
    [System.Obsolete]
	public class ComponentlightGet : LogicBlock
	{
		/// <summary>
		/// Read with the same "as Component" cast and null guard as the other getters.
		/// </summary>
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Light), Name = "light")]
		public Variable lightOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
		      Component component = ComponentIn.Value as Component;
		      bool isNotNull = (component != null);
		      if(!isNotNull)
		      {
                errorMessage.Value = "Component is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // Only lightOut changes on success, and errorMessage keeps whatever an earlier
		      // failure put there.
		      if(isNotNull)
		      { lightOut.Value = component.light; ActivateTrigger(); return;
		      }

		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoComponentGetAnimation
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Return animation (Animation) property of Component")]
	[VisualLogicBlockAttribute("animation", "UnityEngine/Component", ParentName = "Component Get")]
    [System.Obsolete]
	public class ComponentanimationGet : LogicBlock
	{
		/// <summary>
		/// Gives the Error branch when this input is missing, destroyed or not a Component.
		/// </summary>
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
		      Component component = ComponentIn.Value as Component;
		      bool isNotNull = (component != null);
		      if(!isNotNull)
		      {
                errorMessage.Value = "Component is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // The Animation value is copied without checking it for null.
		      if(isNotNull)
		      { animationOut.Value = component.animation; ActivateTrigger(); return;
		      }

		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoComponentGetConstantForce
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Return constantForce (ConstantForce) property of Component")]
	[VisualLogicBlockAttribute("constantForce", "UnityEngine/Component", ParentName = "Component Get")]
    [System.Obsolete]
	public class ComponentconstantForceGet : LogicBlock
	{
		/// <summary>
		/// Its output field is declared as ConstantForce, matching the property read in In.
		/// </summary>
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
		      Component component = ComponentIn.Value as Component;
		      bool isNotNull = (component != null);
		      if(!isNotNull)
		      {
                errorMessage.Value = "Component is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // component.constantForce is stored as returned, null included, before the trigger
		      // fires.
		      if(isNotNull)
		      { constantforceOut.Value = component.constantForce; ActivateTrigger(); return;
		      }

		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoComponentGetRenderer
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Return renderer (Renderer) property of Component")]
	[VisualLogicBlockAttribute("renderer", "UnityEngine/Component", ParentName = "Component Get")]
    [System.Obsolete]
	public class ComponentrendererGet : LogicBlock
	{
		/// <summary>
		/// Read with the same guarded cast; only the output field and property differ from the
		/// other getters.
		/// </summary>
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
		      Component component = ComponentIn.Value as Component;
		      bool isNotNull = (component != null);
		      if(!isNotNull)
		      {
                errorMessage.Value = "Component is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // Exit fires after rendererOut is set, whatever the renderer value is.
		      if(isNotNull)
		      { rendererOut.Value = component.renderer; ActivateTrigger(); return;
		      }

		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoComponentGetAudio
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Return audio (AudioSource) property of Component")]
	[VisualLogicBlockAttribute("audio", "UnityEngine/Component", ParentName = "Component Get")]
    [System.Obsolete]
	public class ComponentaudioGet : LogicBlock
	{
		/// <summary>
		/// The property read is audio, and its output is declared as AudioSource.
		/// </summary>
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
		public Variable audioOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
		      Component component = ComponentIn.Value as Component;
		      bool isNotNull = (component != null);
		      if(!isNotNull)
		      {
                errorMessage.Value = "Component is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // On the success path only audioOut is written before the trigger fires.
		      if(isNotNull)
		      { audioOut.Value = component.audio; ActivateTrigger(); return;
		      }

		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoComponentGetGuiText
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Return guiText (GUIText) property of Component")]
	[VisualLogicBlockAttribute("guiText", "UnityEngine/Component", ParentName = "Component Get")]
    [System.Obsolete]
	public class ComponentguiTextGet : LogicBlock
	{
		/// <summary>
		/// Failure handling is the same as in the other getters, with the same fixed message.
		/// </summary>
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
		      Component component = ComponentIn.Value as Component;
		      bool isNotNull = (component != null);
		      if(!isNotNull)
		      {
                errorMessage.Value = "Component is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // guiText is read once and stored as returned, with no null check.
		      if(isNotNull)
		      { guitextOut.Value = component.guiText; ActivateTrigger(); return;
		      }

		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoComponentGetNetworkView
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Return networkView (NetworkView) property of Component")]
	[VisualLogicBlockAttribute("networkView", "UnityEngine/Component", ParentName = "Component Get")]
    [System.Obsolete]
	public class ComponentnetworkViewGet : LogicBlock
	{
		/// <summary>
		/// A null, destroyed or non-Component value here takes the Error path.
		/// </summary>
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
		      Component component = ComponentIn.Value as Component;
		      bool isNotNull = (component != null);
		      if(!isNotNull)
		      {
                errorMessage.Value = "Component is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // Copies component.networkView to networkviewOut, then fires the success trigger.
		      if(isNotNull)
		      { networkviewOut.Value = component.networkView; ActivateTrigger(); return;
		      }

		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoComponentGetGuiTexture
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Return guiTexture (GUITexture) property of Component")]
	[VisualLogicBlockAttribute("guiTexture", "UnityEngine/Component", ParentName = "Component Get")]
    [System.Obsolete]
	public class ComponentguiTextureGet : LogicBlock
	{
		/// <summary>
		/// Read with the same "as Component" cast as every other getter in the file.
		/// </summary>
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
		      Component component = ComponentIn.Value as Component;
		      bool isNotNull = (component != null);
		      if(!isNotNull)
		      {
                errorMessage.Value = "Component is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // The GUITexture value goes out as is, null included.
		      if(isNotNull)
		      { guitextureOut.Value = component.guiTexture; ActivateTrigger(); return;
		      }

		}
		
	}
        /// <summary>
        /// Virtual machine right execution: DoComponentGetCollider
        /// </summary>
        [VisualLogicBlockDescriptionAttribute(@"Return collider (Collider) property of Component")]
	[VisualLogicBlockAttribute("collider", "UnityEngine/Component", ParentName = "Component Get")]
    [System.Obsolete]
	public class ComponentcolliderGet : LogicBlock
	{
		/// <summary>
		/// A missing, destroyed or wrong-typed component here writes errorMessage and fires
		/// "Error".
		/// </summary>
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

		[EntryTrigger]
		public void In()
		{
		      Component component = ComponentIn.Value as Component;
		      bool isNotNull = (component != null);
		      if(!isNotNull)
		      {
                errorMessage.Value = "Component is NULL";
                ActivateTrigger("Error");
                return;
		      }
		      // Copies component.collider out and fires the success trigger; a null collider is
		      // not treated as an error.
		      if(isNotNull)
		      { colliderOut.Value = component.collider; ActivateTrigger(); return;
		      }

		}
		
	}
}
