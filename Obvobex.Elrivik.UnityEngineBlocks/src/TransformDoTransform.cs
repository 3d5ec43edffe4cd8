/*
 * Exposes UnityEngine.Transform methods as visual logic blocks, one class per call or overload.
 * Apart from IsChildOf, each block's In entry trigger reads the Transform from TransformIn with an
 * as-cast. When that gives null, In writes Error Message, fires Error and stops. Otherwise it
 * calls the Unity method and stores the return value in result; the void calls store the Transform
 * itself. It then copies each input argument to an output of the same name and fires the
 * parameterless ActivateTrigger. OnInitializeDefaultData registers the named triggers a block may
 * fire. IsChildOf instead registers TRUE and FALSE, casts without a null check, and branches on
 * the boolean it computes.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System.Collections;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region [TransformSetAsFirstSiblingDo]

    /*
    SetAsFirstSibling

    Description:

    Transform.SetAsFirstSibling()

    Input parameters:
    - Transform Instance (Transform)

     */
	[VisualLogicBlockDescription(@"Transform.SetAsFirstSibling()

Input parameters:
 - Transform Instance (Transform)

"
						)]
	[VisualLogicBlock( "SetAsFirstSibling", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "Transform Do"// Parent name
						)]
    public class TransformSetAsFirstSiblingDo : LogicBlock {

        /// <summary>
        /// Holds the Transform to act on. In reads it with an as-cast, so a value of any other type
        /// becomes null and is routed to Error, the same as an empty input.
        /// </summary>
        public Variable TransformIn;

		/// <summary>
		/// Written only on the failure path, just before Error fires; a successful run does not
		/// write it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Receives the moved Transform itself, not an index, so downstream blocks can keep working
		/// on the same object.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Registers the named output triggers. In fires Error by name on failure and calls the
		/// parameterless ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Order matters here: validation returns before the Unity call, so a missing Transform
		/// never reaches SetAsFirstSibling and result is not written on that path.
		/// </summary>
		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    // The == used here is UnityEngine.Object's overloaded operator, so a Transform
			    // whose object has been destroyed also compares equal to null and lands here,
			    // along with an empty or wrongly typed input.
			    errorMessage.Value = "Transform Instance is NULL";
			    ActivateTrigger("Error");
			    // Returning here keeps the success trigger from also firing after Error.
			    return;
			}

            // Method execution statement
			transform.SetAsFirstSibling();

            // Output variables assignment
            result.Value = transform;

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion

    #region [TransformSetAsLastSiblingDo]

    /*
    SetAsLastSibling

    Description:

    Transform.SetAsLastSibling()

    Input parameters:
    - Transform Instance (Transform)

     */
	[VisualLogicBlockDescription(@"Transform.SetAsLastSibling()

Input parameters:
 - Transform Instance (Transform)

"
						)]
	[VisualLogicBlock( "SetAsLastSibling", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "Transform Do"// Parent name
						)]
    public class TransformSetAsLastSiblingDo : LogicBlock {

        /// <summary>
        /// Read with an as-cast in In, so a non-Transform value is treated like null.
        /// </summary>
        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Set to the moved Transform. For example, a child at index 0 of three siblings ends at
		/// index 2, and result still refers to that same child.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Follows the first-sibling block step for step, calling SetAsLastSibling instead of
		/// SetAsFirstSibling.
		/// </summary>
		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    errorMessage.Value = "Transform Instance is NULL";
			    // Error is fired only after the message is stored, so a block wired to Error can
			    // read it immediately.
			    ActivateTrigger("Error");
			    return;
			}

            // Method execution statement
			transform.SetAsLastSibling();

            // Output variables assignment
            result.Value = transform;

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion

    #region [TransformSetSiblingIndexDo]

    /*
    SetSiblingIndex

    Description:

    Transform.SetSiblingIndex()

    Input parameters:
    - Transform Instance (Transform)
    - index (Int32)

    Output parameters:
    - index (Int32)

     */
	[VisualLogicBlockDescription(@"Transform.SetSiblingIndex()

Input parameters:
 - Transform Instance (Transform)
 - index (Int32)

Output parameters:
 - index (Int32)
"
						)]
	[VisualLogicBlock( "SetSiblingIndex", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "Transform Do"// Parent name
						)]
    public class TransformSetSiblingIndexDo : LogicBlock {

        /// <summary>
        /// Same as-cast input as the other blocks; this Transform is the one that moves.
        /// </summary>
        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Read with an unboxing (int) cast, so it must hold a boxed int. A null value or a boxed
		/// long throws instead of going to Error.
		/// </summary>
		[Parameter(VariableType.Input, typeof(int), Name = "index")]
        public Variable indexIn;

		/// <summary>
		/// Receives a copy of the requested index, not the index the Transform actually ends up at.
		/// </summary>
		[Parameter(VariableType.Output, typeof(int), Name = "index")]
		public Variable indexOut;

		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Worked example: with siblings A, B, C, D where this Transform is D and index is 1, the
		/// call moves D between A and B, giving A, D, B, C. B and C each shift up by one.
		/// </summary>
		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    // Nothing has moved yet when this branch runs, so the hierarchy is unchanged on
			    // failure.
			    errorMessage.Value = "Transform Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

            // Method execution statement
			transform.SetSiblingIndex((int)indexIn.Value);

            // Output variables assignment
            indexOut.Value = indexIn.Value;

            // Written after the move, so downstream blocks see the Transform at its new position.
            result.Value = transform;

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion

    #region [TransformGetSiblingIndexDo]

    /*
    GetSiblingIndex

    Description:

    Transform.GetSiblingIndex()

    Input parameters:
    - Transform Instance (Transform)

    Output parameters:
    - result (Int32)
     */
	[VisualLogicBlockDescription(@"Transform.GetSiblingIndex()

Input parameters:
 - Transform Instance (Transform)

Output parameters:
 - result (Int32)
"
						)]
	[VisualLogicBlock( "GetSiblingIndex", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "Transform Do"// Parent name
						)]
    public class TransformGetSiblingIndexDo : LogicBlock {

        /// <summary>
        /// The Transform whose position among its siblings is read.
        /// </summary>
        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Holds a zero-based int. For a parent with children A, B, C, reading C gives 2. A
		/// Transform with no parent reports its position among the scene's root objects.
		/// </summary>
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Only reads the hierarchy. Unlike the three blocks above, nothing is moved, so result is
		/// the call's return value rather than the Transform.
		/// </summary>
		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    // On this path result is not written, so it should not be read after Error.
			    errorMessage.Value = "Transform Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

            // Output variables assignment
            result.Value = transform.GetSiblingIndex();

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion

    #region [TransformFindDo]

    /*
    Find

    Description:

    Transform.Find()

    Input parameters:
    - Transform Instance (Transform)
    - name (String)

    Output parameters:
    - name (String)
    - result (Transform)
     */
	[VisualLogicBlockDescription(@"Transform.Find()

Input parameters:
 - Transform Instance (Transform)
 - name (String)

Output parameters:
 - name (String)
 - result (Transform)
"
						)]
	[VisualLogicBlock( "Find", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "Transform Do"// Parent name
						)]
    public class TransformFindDo : LogicBlock {

        /// <summary>
        /// The Transform from which Find starts searching.
        /// </summary>
        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Passed to Transform.Find, which accepts a single child name or a slash-separated path
		/// such as Arm/Hand, resolved downward from this Transform.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;

		/// <summary>
		/// Holds the found Transform or null. A missing child still fires the success trigger, so
		/// consumers must test result themselves.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    // Only an absent TransformIn reaches Error; a bad name does not.
			    errorMessage.Value = "Transform Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

            // Output variables assignment
            result.Value = transform.Find((string)nameIn.Value);

            // Echoed after the lookup, so downstream blocks can read the name that was searched
            // alongside result.
            nameOut.Value = nameIn.Value;

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion

    #region [TransformIsChildOfDo]

    /*
    IsChildOf

    Description:

    Transform.IsChildOf()

    Input parameters:
    - Transform Instance (Transform)
    - parent (Transform)

    Output parameters:
    - parent (Transform)
    - result (Boolean)
     */
	[VisualLogicBlock( "IsChildOf", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "Transform Do"// Parent name
						)]
	[VisualLogicBlockDescription(@"Transform.IsChildOf()

Input parameters:
 - Transform Instance (Transform)
 - parent (Transform)

Output parameters:
 - parent (Transform)
 - result (Boolean)
"
						)]
    public class TransformIsChildOfDo : LogicBlock {

        /// <summary>
        /// Unlike every other block here, this one is read with a direct cast, which throws
        /// InvalidCastException when Value holds something other than a Transform.
        /// </summary>
        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Cast directly to Transform in In, so a non-Transform value throws. This block has no
		/// Error trigger to route such input to.
		/// </summary>
		public Variable parentIn;

		/// <summary>
		/// Receives a copy of the parent argument.
		/// </summary>
		public Variable parentOut;

		/// <summary>
		/// Stored before the branch; In unboxes it again to choose a trigger.
		/// </summary>
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		/// <summary>
		/// Registers TRUE and FALSE in place of Exit and Error; In picks one of them from the
		/// boolean result.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		/// <summary>
		/// IsChildOf returns true when this Transform is the given parent itself or any descendant
		/// of it, so passing the same Transform for both inputs yields TRUE.
		/// </summary>
		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = (UnityEngine.Transform)TransformIn.Value;

            // Output variables assignment
            result.Value = transform.IsChildOf((UnityEngine.Transform)parentIn.Value);

            // Written before the branch, so parentOut is set on both the TRUE and FALSE paths.
            parentOut.Value = parentIn.Value;

			// Unboxes the value just stored. The true path uses the parameterless ActivateTrigger,
			// while the false path names FALSE explicitly.
			if((bool)result.Value)
            {
			
			    // On method finish trigger activation
			    ActivateTrigger();
            }
			else
			{
			    // Chosen whenever IsChildOf returned false, for example when the parent argument
			    // is a sibling or a descendant of this Transform.
			    ActivateTrigger("FALSE");
            }
		}
    }

    #endregion

    #region [TransformFindChildDo]

    /*
    FindChild

    Description:

    Transform.FindChild()

    Input parameters:
    - Transform Instance (Transform)
    - name (String)

    Output parameters:
    - name (String)
    - result (Transform)
     */
	[VisualLogicBlockDescription(@"Transform.FindChild()

Input parameters:
 - Transform Instance (Transform)
 - name (String)

Output parameters:
 - name (String)
 - result (Transform)
"
						)]
	[VisualLogicBlock( "FindChild", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "Transform Do"// Parent name
						)]
    public class TransformFindChildDo : LogicBlock {

        /// <summary>
        /// The Transform searched from; read with an as-cast like the other blocks.
        /// </summary>
        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Read with a (string) cast, which accepts null as well as any string.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;

		/// <summary>
		/// Holds whatever FindChild returns. A child that is not found is not routed to Error; the
		/// success trigger still fires.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Same shape as the Find block; only the Unity call differs.
		/// </summary>
		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    errorMessage.Value = "Transform Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

            // Output variables assignment
            result.Value = transform.FindChild((string)nameIn.Value);

            // Echoed after the lookup, so the searched name travels on with result.
            nameOut.Value = nameIn.Value;

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion

    #region [TransformGetEnumeratorDo]

    /*
    GetEnumerator

    Description:

    Transform.GetEnumerator()

    Input parameters:
    - Transform Instance (Transform)

    Output parameters:
    - result (IEnumerator)
     */
	[VisualLogicBlock( "GetEnumerator", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "Transform Do"// Parent name
						)]
	[VisualLogicBlockDescription(@"Transform.GetEnumerator()

Input parameters:
 - Transform Instance (Transform)

Output parameters:
 - result (IEnumerator)
"
						)]
    public class TransformGetEnumeratorDo : LogicBlock {

        /// <summary>
        /// The Transform whose children will be enumerated.
        /// </summary>
        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Holds the IEnumerator itself, not a list. It walks direct children only, not
		/// grandchildren, and starts before the first element, so a consumer calls MoveNext before
		/// reading Current.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Nothing is enumerated here; the enumerator is handed on unadvanced.
		/// </summary>
		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    errorMessage.Value = "Transform Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

            // Output variables assignment
            result.Value = transform.GetEnumerator();

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion

    #region [TransformGetChildDo]

    /*
    GetChild

    Description:

    Transform.GetChild()

    Input parameters:
    - Transform Instance (Transform)
    - index (Int32)

    Output parameters:
    - index (Int32)
    - result (Transform)
     */
	[VisualLogicBlockDescription(@"Transform.GetChild()

Input parameters:
 - Transform Instance (Transform)
 - index (Int32)

Output parameters:
 - index (Int32)
 - result (Transform)
"
						)]
	[VisualLogicBlock( "GetChild", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "Transform Do"// Parent name
						)]
    public class TransformGetChildDo : LogicBlock {

        /// <summary>
        /// The parent Transform whose child is fetched.
        /// </summary>
        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Unboxed with (int), so a null or non-int value throws rather than reaching Error.
		/// </summary>
		[Parameter(VariableType.Input, typeof(int), Name = "index")]
        public Variable indexIn;

		[Parameter(VariableType.Output, typeof(int), Name = "index")]
		public Variable indexOut;

		/// <summary>
		/// Direct child at the given zero-based index. With childCount 3, the valid indices are 0,
		/// 1 and 2; Unity throws for anything else, so an out-of-range index does not reach the
		/// Error trigger.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    errorMessage.Value = "Transform Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

            // Output variables assignment
            result.Value = transform.GetChild((int)indexIn.Value);

            // Copied only after GetChild returns. If GetChild throws, neither output is written.
            indexOut.Value = indexIn.Value;

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion

    #region [TransformGetComponentDo]

    /*
    GetComponent

    Description:

    Transform.GetComponent()

    Input parameters:
    - Transform Instance (Transform)
    - type (Type)

    Output parameters:
    - type (Type)
    - result (Component)
     */
	[VisualLogicBlock( "GetComponent", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "[Inherited] Transform Do"// Parent name
						)]
	[VisualLogicBlockDescription(@"Transform.GetComponent()

Input parameters:
 - Transform Instance (Transform)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
"
						)]
	[System.Obsolete]
    public class TransformGetComponentDo : LogicBlock {

        /// <summary>
        /// The class carries System.Obsolete, so referring to it from C# code raises a compiler
        /// warning.
        /// </summary>
        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Cast with (System.Type). GetComponent returns the first component of that type on the
		/// Transform's GameObject, or null when there is none, without going to Error.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
        public Variable typeIn;

		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;

		/// <summary>
		/// Typed as Component; downstream blocks must cast it to the concrete type they asked for.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// GetComponent is inherited from Component, so it searches the whole GameObject, not just
		/// the Transform.
		/// </summary>
		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    errorMessage.Value = "Transform Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

            // Output variables assignment
            result.Value = transform.GetComponent((System.Type)typeIn.Value);

            // The requested type is passed through so later blocks can reuse it.
            typeOut.Value = typeIn.Value;

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion

    #region [TransformGetComponentDo1]

    /*
    GetComponent

    Description:

    Transform.GetComponent()

    Input parameters:
    - Transform Instance (Transform)
    - type (String)

    Output parameters:
    - type (String)
    - result (Component)
     */
	[VisualLogicBlock( "GetComponent", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "[Inherited] Transform Do"// Parent name
						)]
	[System.Obsolete]
	[VisualLogicBlockDescription(@"Transform.GetComponent()

Input parameters:
 - Transform Instance (Transform)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
"
						)]
    public class TransformGetComponentDo1 : LogicBlock {

        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Treated as a type name and looked up by name; an unmatched name gives a null result
		/// rather than Error.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "type")]
        public Variable typeIn;

		[Parameter(VariableType.Output, typeof(string), Name = "type")]
		public Variable typeOut;

		/// <summary>
		/// Null when no component on the GameObject matches the name.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Identical to the Type-based block apart from passing a string to GetComponent.
		/// </summary>
		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    errorMessage.Value = "Transform Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

            // Output variables assignment
            result.Value = transform.GetComponent((string)typeIn.Value);

            // The name string is echoed unchanged.
            typeOut.Value = typeIn.Value;

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion

    #region [TransformGetComponentInChildrenDo]

    /*
    GetComponentInChildren

    Description:

    Transform.GetComponentInChildren()

    Input parameters:
    - Transform Instance (Transform)
    - t (Type)

    Output parameters:
    - t (Type)
    - result (Component)
     */
	[System.Obsolete]
	[VisualLogicBlockDescription(@"Transform.GetComponentInChildren()

Input parameters:
 - Transform Instance (Transform)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
"
						)]
	[VisualLogicBlock( "GetComponentInChildren", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "[Inherited] Transform Do"// Parent name
						)]
    public class TransformGetComponentInChildrenDo : LogicBlock {

        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// The search starts at this GameObject and goes down through its descendants; by default
		/// only active GameObjects are searched.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;

		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;

		/// <summary>
		/// First match found, or null when neither this object nor any active descendant has the
		/// type.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    errorMessage.Value = "Transform Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

            // Output variables assignment
            result.Value = transform.GetComponentInChildren((System.Type)tIn.Value);

            // Echoed after the search, like the other pass-through outputs.
            tOut.Value = tIn.Value;

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion

    #region [TransformGetComponentsInChildrenDo]

    /*
    GetComponentsInChildren

    Description:

    Transform.GetComponentsInChildren()

    Input parameters:
    - Transform Instance (Transform)
    - t (Type)

    Output parameters:
    - t (Type)
    - result (Component[])
     */
	[VisualLogicBlockDescription(@"Transform.GetComponentsInChildren()

Input parameters:
 - Transform Instance (Transform)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
"
						)]
	[System.Obsolete]
	[VisualLogicBlock( "GetComponentsInChildren", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "[Inherited] Transform Do"// Parent name
						)]
    public class TransformGetComponentsInChildrenDo : LogicBlock {

        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;

		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;

		/// <summary>
		/// Array of every match on this GameObject and its active descendants. No matches give an
		/// empty array, not null.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Uses the single-argument overload, so inactive descendants are skipped.
		/// </summary>
		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    errorMessage.Value = "Transform Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

            // Output variables assignment
            result.Value = transform.GetComponentsInChildren((System.Type)tIn.Value);

            // The type argument is copied after the search completes.
            tOut.Value = tIn.Value;

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion

    #region [TransformGetComponentsInChildrenDo1]

    /*
    GetComponentsInChildren

    Description:

    Transform.GetComponentsInChildren()

    Input parameters:
    - Transform Instance (Transform)
    - t (Type)
    - includeInactive (Boolean)

    Output parameters:
    - t (Type)
    - includeInactive (Boolean)
    - result (Component[])
     */
	[System.Obsolete]
	[VisualLogicBlock( "GetComponentsInChildren", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "[Inherited] Transform Do"// Parent name
						)]
	[VisualLogicBlockDescription(@"Transform.GetComponentsInChildren()

Input parameters:
 - Transform Instance (Transform)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
"
						)]
    public class TransformGetComponentsInChildrenDo1 : LogicBlock {

        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;

		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;

		/// <summary>
		/// Unboxed with (bool), so it must hold a boxed bool. True adds components on inactive
		/// descendants; false gives the same search as the single-argument block.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;

		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

		/// <summary>
		/// Contains matches from this GameObject and its descendants, filtered by includeInactive.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Differs from the previous block only in also passing includeInactive to
		/// GetComponentsInChildren.
		/// </summary>
		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    errorMessage.Value = "Transform Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

            // Output variables assignment
            result.Value = transform.GetComponentsInChildren((System.Type)tIn.Value,(bool)includeInactiveIn.Value);

            // Both arguments are echoed after the search, type first, then the flag.
            tOut.Value = tIn.Value;

            // Copied as the boxed value, so it keeps whatever the input held.
            includeInactiveOut.Value = includeInactiveIn.Value;

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion

    #region [TransformGetComponentInParentDo]

    /*
    GetComponentInParent

    Description:

    Transform.GetComponentInParent()

    Input parameters:
    - Transform Instance (Transform)
    - t (Type)

    Output parameters:
    - t (Type)
    - result (Component)
     */
	[System.Obsolete]
	[VisualLogicBlockDescription(@"Transform.GetComponentInParent()

Input parameters:
 - Transform Instance (Transform)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
"
						)]
	[VisualLogicBlock( "GetComponentInParent", // Display name
                        "UnityEngine/Transform", // Category
                        ParentName = "[Inherited] Transform Do"// Parent name
						)]
    public class TransformGetComponentInParentDo : LogicBlock {

        public Variable TransformIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// The search starts on this GameObject and climbs through its ancestors; the first match
		/// wins.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;

		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;

		/// <summary>
		/// Null when neither this object nor any ancestor has a component of the type.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Same validate, call, echo and trigger sequence as the other blocks, using
		/// GetComponentInParent.
		/// </summary>
		[EntryTrigger]
		public void In() {
            // Variables declaration
			var transform = TransformIn.Value as Transform;

            // Validation
			if(transform == null)
			{
			    errorMessage.Value = "Transform Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

            // Output variables assignment
            result.Value = transform.GetComponentInParent((System.Type)tIn.Value);

            // Copied after the lookup so downstream blocks see the type that was searched for.
            tOut.Value = tIn.Value;

            // On method finish trigger activation
			ActivateTrigger();
		}
    }

    #endregion
}
