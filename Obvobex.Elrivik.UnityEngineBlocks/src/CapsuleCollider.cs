/*
 * Exposes UnityEngine CapsuleCollider methods as visual logic blocks, one LogicBlock subclass per
 * method overload. Each block reads its inputs from public Variable fields when its EntryTrigger
 * method In runs, calls one collider method, writes the result and a copy of each input to output
 * Variables, and then fires an output trigger. OnInitializeDefaultData registers the named
 * triggers that In can fire. The GetComponent-style blocks test the instance with an as-cast and
 * report a null or mistyped instance through errorMessage and the Error trigger, while Raycast and
 * CompareTag cast directly and branch on their boolean result. The classes share no state, and all
 * of them except the Raycast block carry ObsoleteAttribute.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Casts the input ray against this one collider, up to the given distance, and routes the flow
    /// by whether it hit.
    /// </summary>
    [VisualLogicBlockAttribute("Raycast", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [VisualLogicBlockDescriptionAttribute("CapsuleCollider.Raycast()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - ray (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - result (Boolean)\r\n")]
    public class CapsuleColliderRaycastDo : LogicBlock
    {
		/// <summary>
		/// Holds the collider to act on; unlike the other slots it carries no ParameterAttribute,
		/// and In reads it with a direct cast.
		/// </summary>
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(UnityEngine.Ray), Name = "ray")]
        public Variable rayIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(UnityEngine.Ray), Name = "ray")]
        public Variable rayOut;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(UnityEngine.RaycastHit), Name = "hitInfo")]
        public Variable hitInfoOut;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(float), Name = "distance")]
        public Variable distanceIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(float), Name = "distance")]
        public Variable distanceOut;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(bool), Name = "result")]
        public Variable result;
        /// <summary>
        /// Registers the two named exits that In chooses between: TRUE for a hit and FALSE for a
        /// miss.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

		[EntryTrigger]
        public void In()
        {
			// A direct cast, not an as-cast: a Value of another type throws InvalidCastException
			// here, and a null Value makes the Raycast call below throw NullReferenceException,
			// because this block has no Error path.
			UnityEngine.CapsuleCollider capsuleCollider = (UnityEngine.CapsuleCollider)CapsuleColliderIn.Value;
			// The out parameter is always assigned by the call, so it can be copied to hitInfoOut
			// even when the ray misses.
			UnityEngine.RaycastHit hitInfo;
			// The casts unbox, so the types must match exactly: a boxed 10f for distance works,
			// but a boxed int 10 or double 10.0 throws InvalidCastException. A null ray or
			// distance Value also throws.
			result.Value = capsuleCollider.Raycast((UnityEngine.Ray)rayIn.Value, out hitInfo, (float)distanceIn.Value);
			// Echoes the inputs to outputs of the same name so that later blocks can read them
			// without rewiring to the source.
			rayOut.Value = rayIn.Value;
			hitInfoOut.Value = hitInfo;
			distanceOut.Value = distanceIn.Value;
			// Reads the stored result back through the Variable, so it unboxes the bool that
			// Raycast just wrote.
			if((bool)result.Value)
			{
                // On a hit this calls ActivateTrigger with no name; only the miss path names its
                // trigger explicitly.
                ActivateTrigger();
				return;
			}
			// Reached only when result is false, after all outputs, including the unused hitInfo,
			// are already written.
			ActivateTrigger("FALSE");
		}
    }
    
    /// <summary>
    /// Looks up a component of a given System.Type on the collider's GameObject.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponent", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("CapsuleCollider.GetComponent()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    public class CapsuleColliderGetComponentDo : LogicBlock
    {
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;
        /// <summary>
        /// Registers Exit for the normal path and Error for a null or mistyped collider instance.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
			// The as-cast turns both a null Value and a Value of another type into null, so both
			// cases take the Error path instead of throwing.
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if(capsulecollider==null)
			{
				// The message is written before the trigger fires, so anything connected to Error
				// already sees it.
				errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
			}
			// GetComponent returns null when no matching component exists; that null is stored and
			// the normal trigger still fires, so an empty result is not reported as an error.
			result.Value = capsulecollider.GetComponent((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
        }
    }
    
    /// <summary>
    /// The string overload: the component type is given by name rather than as a System.Type.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlockAttribute("GetComponent", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [VisualLogicBlockDescriptionAttribute("CapsuleCollider.GetComponent()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    public class CapsuleColliderGetComponentDo1 : LogicBlock
    {
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(string), Name = "type")]
        public Variable typeIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "type")]
        public Variable typeOut;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if(capsulecollider==null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
			}
			// A cast to string on a null Value gives null without throwing, but a Value of any
			// other type throws InvalidCastException.
			result.Value = capsulecollider.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Finds a component of the given type on this GameObject or on its children.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("CapsuleCollider.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    public class CapsuleColliderGetComponentInChildrenDo : LogicBlock
    {
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
			// Same guard as the other lookup blocks: null or wrong-typed input goes to Error with
			// a fixed message.
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if(capsulecollider==null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
			}
			// A null result means nothing matched; it is stored as is and the normal exit fires.
			result.Value = capsulecollider.GetComponentInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Collects every component of the given type on this GameObject and its children into an
    /// array.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("CapsuleCollider.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    public class CapsuleColliderGetComponentsInChildrenDo : LogicBlock
    {
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if(capsulecollider==null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
			}
			// This overload takes no includeInactive argument, so it uses Unity's default of
			// false. The array is empty, not null, when nothing matches.
			result.Value = capsulecollider.GetComponentsInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Same search as the previous block, but the caller chooses whether inactive children are
    /// included.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [VisualLogicBlockDescriptionAttribute("CapsuleCollider.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [System.ObsoleteAttribute]
    public class CapsuleColliderGetComponentsInChildrenDo1 : LogicBlock
    {
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if(capsulecollider==null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
			}
			// Both values are unboxed: an unset includeInactive Value (null) throws
			// NullReferenceException, and a non-bool Value throws InvalidCastException.
			result.Value = capsulecollider.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both inputs are echoed, keeping this overload's outputs parallel to its inputs.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Searches this GameObject and then its parents for one component of the given type.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("CapsuleCollider.GetComponentInParent()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockAttribute("GetComponentInParent", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderGetComponentInParentDo : LogicBlock
    {
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if(capsulecollider==null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
			}
			// As with the other single-result lookups, a miss stores null and still takes the
			// normal exit.
			result.Value = capsulecollider.GetComponentInParent((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Returns every component of the given type found on this GameObject and its parents.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [VisualLogicBlockDescriptionAttribute("CapsuleCollider.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    public class CapsuleColliderGetComponentsInParentDo : LogicBlock
    {
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if(capsulecollider==null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
			}
			// The one-argument overload; the includeInactive variant follows as a separate block.
			result.Value = capsulecollider.GetComponentsInParent((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Adds an includeInactive input to the parent search and echoes it back out.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [VisualLogicBlockDescriptionAttribute("CapsuleCollider.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    public class CapsuleColliderGetComponentsInParentDo1 : LogicBlock
    {
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if(capsulecollider==null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
			}
			// Both inputs are unboxed, so the same exact-type and non-null rules as the children
			// variant apply.
			result.Value = capsulecollider.GetComponentsInParent((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Returns every component of the given type on the collider's GameObject as a new array.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("CapsuleCollider.GetComponents()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    public class CapsuleColliderGetComponentsDo : LogicBlock
    {
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if(capsulecollider==null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
			}
			// The result is a Component array; a miss gives an empty array rather than an Error
			// trigger.
			result.Value = capsulecollider.GetComponents((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
        }
    }
    
    /// <summary>
    /// The list overload: instead of returning a new array, it fills a list that the caller
    /// supplies.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [VisualLogicBlockDescriptionAttribute("CapsuleCollider.GetComponents()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
    [System.ObsoleteAttribute]
    public class CapsuleColliderGetComponentsDo1 : LogicBlock
    {
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// The caller must provide the list instance here; the block creates no list of its own.
        /// </summary>
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsOut;
        /// <summary>
        /// Carries no ParameterAttribute; In stores the collider instance itself in it, not a
        /// lookup result.
        /// </summary>
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
			UnityEngine.CapsuleCollider capsulecollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if(capsulecollider==null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
			}
			// The call writes the found components into the supplied list in place; the method's
			// return value is void, so nothing is assigned from it.
			capsulecollider.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
			typeOut.Value = typeIn.Value;
			// Passes on the same list reference, so resultsOut exposes the filled list, and any
			// holder of resultsIn sees the same contents.
			resultsOut.Value = resultsIn.Value;
			// Stored after the lookup; it is the collider instance, which is never null at this
			// point because of the guard above.
			result.Value = capsulecollider;
			ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Tests whether the collider's GameObject has the given tag and branches TRUE or FALSE on the
    /// answer.
    /// </summary>
    [VisualLogicBlockAttribute("CompareTag", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [VisualLogicBlockDescriptionAttribute("CapsuleCollider.CompareTag()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    [System.ObsoleteAttribute]
    public class CapsuleColliderCompareTagDo : LogicBlock
    {
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.INPUT_PARAMETER, typeof(string), Name = "tag")]
        public Variable tagIn;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(string), Name = "tag")]
        public Variable tagOut;
        [ParameterAttribute(VariableType.OUTPUT_PARAMETER, typeof(bool), Name = "result")]
        public Variable result;
        /// <summary>
        /// Registers the TRUE and FALSE exits, mirroring the Raycast block, instead of Exit and
        /// Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

		[EntryTrigger]
        public void In()
        {
			// A direct cast, as in Raycast: a null Value makes the CompareTag call throw, and a
			// wrong type throws InvalidCastException, because no Error path exists.
			UnityEngine.CapsuleCollider capsuleCollider = (UnityEngine.CapsuleCollider)CapsuleColliderIn.Value;
			// The tag is passed through unchanged; a null Value becomes a null string reference.
			result.Value = capsuleCollider.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// The bool is read back from the Variable that was just set, then the matching exit
			// fires.
			if((bool)result.Value)
			{
                // A matching tag fires the argument-less ActivateTrigger; only a mismatch fires
                // FALSE by name.
                ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
    }
}
