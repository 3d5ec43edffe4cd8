/*
 * Wraps static and instance methods of UnityEngine.GameObject as visual logic blocks, one class
 * per method. Each block acts when its [EntryTrigger] method In runs. It reads its inputs from
 * Variable fields, calls the Unity method, writes the result and echoes its inputs to output
 * Variables, then activates triggers. The five static wrappers have no instance to check and
 * register only "Exit". The two instance wrappers first cast the GameObject input; when that input
 * is missing, destroyed or of another type, they set an error message and fire "Error" instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// GameObject.CreatePrimitive()
	/// 
	/// Input parameters:
	/// - type (PrimitiveType)
	/// 
	/// Output parameters:
	/// - type (PrimitiveType)
	/// - result (GameObject)
	/// </summary>
    [VisualLogicBlock("CreatePrimitive", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription("GameObject.CreatePrimitive()\r\n\r\nInput parameters:\r\n - type (PrimitiveType)\r\n\r\nOutput parameters:\r\n - type (PrimitiveType)\r\n - result (GameObject)\r\n")]
    public class GameObjectCreatePrimitiveDo : LogicBlock
    {
        /// <summary>
        /// Holds the PrimitiveType to build. In unboxes it directly, so it must hold a
        /// PrimitiveType value, and a null value throws at the cast.
        /// </summary>
        public Variable typeIn;
		
        /// <summary>
        /// Echo of typeIn, written only after the primitive has been created.
        /// </summary>
        public Variable typeOut;
		
        /// <summary>
        /// Receives the new GameObject, which Unity adds to the active scene with a mesh and a
        /// matching collider.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Registers only "Exit", because this static call has no instance that could be missing.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
		
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // No guard precedes this call, so an exception from the cast or from Unity leaves
            // result and typeOut unwritten and fires neither trigger.
            result.Value = UnityEngine.GameObject.CreatePrimitive((PrimitiveType)typeIn.Value);
            typeOut.Value = typeIn.Value;
            // Both outputs are written first, so they are already set when the plain trigger and
            // then the custom triggers fire.
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
		
		/// <summary>
		/// Returning true marks this block as using custom triggers, which pairs with the
		/// ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers() {
			return true;
		}
    }	

	/// <summary>
	/// GameObject.FindGameObjectWithTag()
	/// 
	/// Input parameters:
	/// - tag (String)
	/// 
	/// Output parameters:
	/// - tag (String)
	/// - result (GameObject)
	/// </summary>
    [VisualLogicBlock("FindGameObjectWithTag", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription("GameObject.FindGameObjectWithTag()\r\n\r\nInput parameters:\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (GameObject)\r\n")]
    public class GameObjectFindGameObjectWithTagDo : LogicBlock
    {
        /// <summary>
        /// Tag to search for. The string cast lets a null value through to Unity unchanged.
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;
		
        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;
		
        /// <summary>
        /// Receives one active GameObject carrying the tag, or null when no active object has it.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
		
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unity throws when the tag is not defined in the project, so an undefined tag skips
            // the echo and never reaches either trigger.
            result.Value = UnityEngine.GameObject.FindGameObjectWithTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
    }	

	/// <summary>
	/// GameObject.FindWithTag()
	/// 
	/// Input parameters:
	/// - tag (String)
	/// 
	/// Output parameters:
	/// - tag (String)
	/// - result (GameObject)
	/// </summary>
    [VisualLogicBlock("FindWithTag", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription("GameObject.FindWithTag()\r\n\r\nInput parameters:\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (GameObject)\r\n")]
    public class GameObjectFindWithTagDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;
		
        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;
		
        /// <summary>
        /// Receives a matching active GameObject or null; Exit fires in both cases, so later blocks
        /// must test for null themselves.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
		
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Performs the same lookup as the FindGameObjectWithTag block, with the same exception
            // for an undefined tag.
            result.Value = UnityEngine.GameObject.FindWithTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
    }	

	/// <summary>
	/// GameObject.FindGameObjectsWithTag()
	/// 
	/// Input parameters:
	/// - tag (String)
	/// 
	/// Output parameters:
	/// - tag (String)
	/// - result (GameObject[])
	/// </summary>
    [VisualLogicBlock("FindGameObjectsWithTag", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription("GameObject.FindGameObjectsWithTag()\r\n\r\nInput parameters:\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (GameObject[])\r\n")]
    public class GameObjectFindGameObjectsWithTagDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;
		
        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;
		
        /// <summary>
        /// Receives an array of all active objects with the tag; when none match, it is an empty
        /// array rather than null.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
		
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // For example, three active objects tagged "Enemy" give an array of length 3, in no
            // order the code relies on.
            result.Value = UnityEngine.GameObject.FindGameObjectsWithTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
    }	

	/// <summary>
	/// GameObject.Find()
	/// 
	/// Input parameters:
	/// - name (String)
	/// 
	/// Output parameters:
	/// - name (String)
	/// - result (GameObject)
	/// </summary>
    [VisualLogicBlock("Find", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription("GameObject.Find()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (GameObject)\r\n")]
    public class GameObjectFindDo : LogicBlock
    {
        /// <summary>
        /// Name to look up; a value containing '/' is treated as a hierarchy path, as in
        /// "Parent/Child".
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name = "name")]
        public Variable nameIn;
		
        [Parameter(VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut;
		
        public Variable result;

        public override void OnInitializeDefaultData()
        {
		
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Only active objects are found, and a miss stores null and still continues to Exit.
            result.Value = UnityEngine.GameObject.Find((string)nameIn.Value);
            nameOut.Value = nameIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
    }	

	/// <summary>
	/// GameObject.SampleAnimation()
	/// 
	/// Input parameters:
	/// - GameObject Instance (GameObject)
	/// - animation (AnimationClip)
	/// - time (Single)
	/// 
	/// Output parameters:
	/// - animation (AnimationClip)
	/// - time (Single)
	/// </summary>
    [VisualLogicBlock("SampleAnimation", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription("GameObject.SampleAnimation()\r\n\r\nInput parameters:\r\n - GameObject Instance (GameObject)\r\n - animation (AnimationClip)\r\n - time (Single)\r\n\r\nOutput parameters:\r\n - animation (AnimationClip)\r\n - time (Single)\r\n")]
	public class GameObjectSampleAnimationDo : LogicBlock
    {
		/// <summary>
		/// Target instance. It is read with as, so a value of another type counts as missing.
		/// </summary>
		public Variable GameObjectIn;		
		
		/// <summary>
		/// Set only on the Error path, so a later success leaves the message from an earlier
		/// failure in place.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        public Variable animationIn;
		
        public Variable animationOut;
		
        [Parameter(VariableType.In, typeof(float), Name = "time")]
        public Variable timeIn;
		
        [Parameter(VariableType.Out, typeof(float), Name = "time")]
        public Variable timeOut;
		
        /// <summary>
        /// Set to the sampled instance when sampling succeeds.
        /// </summary>
        public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			// Unity overloads == for its objects, so this test also sends a destroyed GameObject
			// down the Error path.
			GameObject instance = GameObjectIn.Value as GameObject;
            if (instance == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Poses the object as the clip would at timeIn seconds; for example, 0.5f samples half
            // a second in. The cast needs a float value.
            instance.SampleAnimation((AnimationClip)animationIn.Value, (float)timeIn.Value);
            animationOut.Value = animationIn.Value;
            timeOut.Value = timeIn.Value;
            result.Value = instance;
            // On success only the plain trigger fires; no custom triggers are activated here.
            base.ActivateTrigger();
        }
    }	

	/// <summary>
	/// GameObject.GetComponent()
	/// 
	/// Input parameters:
	/// - GameObject Instance (GameObject)
	/// - type (Type)
	/// 
	/// Output parameters:
	/// - type (Type)
	/// - result (Component)
	/// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription("GameObject.GetComponent()\r\n\r\nInput parameters:\r\n - GameObject Instance (GameObject)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class GameObjectGetComponentDo : LogicBlock
    {
		/// <summary>
		/// Target instance, read with as, so a non-GameObject value takes the Error path.
		/// </summary>
		public Variable GameObjectIn;		
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        /// <summary>
        /// Component type to look up, passed as a System.Type object.
        /// </summary>
        [Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		
        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		
        [Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			// The null test also catches destroyed objects through Unity's overloaded ==.
			GameObject instance = GameObjectIn.Value as GameObject;
            if (instance == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Returns the first component of that type, or null. A null result is still stored and
            // followed by the plain trigger, not by Error.
            result.Value = instance.GetComponent((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            base.ActivateTrigger();
        }
    }	
}
