/*
 * Exposes members of UnityEngine.Tree as visual logic blocks. Each one is a LogicBlock subclass
 * whose attributes give it a block name, the menu path "UnityEngine/Tree" and a Get, Set or Do
 * parent group. Every block has the same shape: OnInitializeDefaultData registers the "Exit" and
 * "Error" output triggers, and the [EntryTrigger] method In reads a Tree from its input Variable,
 * checks it, does one property access or method call, fills the output Variables and then
 * activates a trigger. An unusable Tree input goes to "Error" with a message, and every other run
 * ends with the parameterless ActivateTrigger. The blocks share no state; each keeps only its own
 * Variable fields, and each carries ObsoleteAttribute, so code that references one of them gets a
 * compiler warning.
 */
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

// > Logic Block: "name" - Return name (String) property of Tree [UnityEngine/Tree/]

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Get block for the name inherited from UnityEngine.Object; for example, a Tree whose object
    /// is named "Oak" leaves "Oak" in nameOut and then activates the parameterless trigger.
    /// </summary>
    [VisualLogicBlockAttribute("name", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
    [VisualLogicBlockDescription("Return name (String) property of Tree")]
    [System.ObsoleteAttribute()]
    public class TreenameGet : LogicBlock
    {
        // Parameters

        [Parameter(VariableType.Input, typeof(Tree), Name = "Tree")]
        public Variable TreeIn;

        /// <summary>
        /// Written only on the success path, so after a run that went to "Error" it keeps whatever
        /// it held before.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;

        /// <summary>
        /// Set only when the input check fails; a successful run does not clear it, so an old
        /// message can remain after a later success.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        // Body

        public override void OnInitializeDefaultData()
        {
            // The triggers are registered by name here, and the literal "Error" passed to
            // ActivateTrigger in In refers to this registration.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // Nodes

        [EntryTrigger]
        public void In()
        {
            // > Input trigger: "In"

            Tree tree = TreeIn.Value as UnityEngine.Tree;

            // The as cast above gives null both for an empty input and for a value that is not a
            // Tree, so both go to this branch; because tree is typed as a Unity object, Unity's
            // overloaded == also treats a destroyed Tree as null.
            if(tree == null)
            {
                // Assigned before the trigger is activated, so the text is already in place when
                // "Error" fires.
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }

            nameOut.Value = tree.name;

            // Outputs are written before this call, so nameOut already holds the name when the
            // trigger is activated.
            ActivateTrigger();
            return;
        }
    }

    /// <summary>
    /// Set block for name: it assigns the "name" input to the Tree and passes the same Tree out, so
    /// later blocks can keep working on it.
    /// </summary>
    [VisualLogicBlockAttribute("name", "UnityEngine/Tree", ParentName = "[Inherited] Tree Set")]
    [VisualLogicBlockDescription("Sets name (String) property of Tree")]
    [System.ObsoleteAttribute()]
    public class TreenameSet : LogicBlock
    {
        // Parameters

        [Parameter(VariableType.Input, typeof(Tree), Name = "Tree")]
        public Variable TreeIn;

        /// <summary>
        /// Read with a direct cast, so a value of another type throws InvalidCastException, while
        /// null passes the cast and goes to the name setter unchanged.
        /// </summary>
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;

        /// <summary>
        /// Receives the same reference as TreeIn, not a new object, so downstream blocks see the
        /// renamed Tree.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Tree), Name = "Tree")]
        public Variable TreeOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        // Body

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // Nodes

        [EntryTrigger]
        public void In()
        {
            // > Input trigger: "In"

            Tree tree = TreeIn.Value as UnityEngine.Tree;

            if(tree == null)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The rename comes before TreeOut is written and before the trigger, so anything
            // reached through the trigger sees the new name; if the cast throws, TreeOut is left
            // unwritten and no trigger is activated.
            tree.name = (string)nameIn.Value;
            TreeOut.Value = tree;

            ActivateTrigger();
            return;
        }
    }

    /// <summary>
    /// Get block for hideFlags; for example, a Tree with HideFlags.HideInHierarchy set puts that
    /// value, boxed, into hideflagsOut.
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Tree")]
    [System.ObsoleteAttribute()]
    public class TreehideFlagsGet : LogicBlock
    {
        // Parameters

        [Parameter(VariableType.Input, typeof(Tree), Name = "Tree")]
        public Variable TreeIn;

        /// <summary>
        /// Holds the HideFlags enum boxed as an object, so readers must unbox it as HideFlags or as
        /// its underlying integer type.
        /// </summary>
        [Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        // Body

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // Nodes

        [EntryTrigger]
        public void In()
        {
            // > Input trigger: "In"

            Tree tree = TreeIn.Value as UnityEngine.Tree;

            if(tree == null)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The enum is boxed when it is stored in the Variable; later changes to the Tree's
            // flags do not affect this stored value.
            hideflagsOut.Value = tree.hideFlags;

            ActivateTrigger();
            return;
        }
    }

    /// <summary>
    /// Set block for hideFlags: it applies the input flags to the Tree and passes the same Tree on
    /// through TreeOut.
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/Tree", ParentName = "[Inherited] Tree Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Tree")]
    [System.ObsoleteAttribute()]
    public class TreehideFlagsSet : LogicBlock
    {
        // Parameters

        [Parameter(VariableType.Input, typeof(Tree), Name = "Tree")]
        public Variable TreeIn;

        /// <summary>
        /// Unboxed by a direct cast in In, so a null value throws NullReferenceException and a
        /// boxed value of an unrelated type, such as a string, throws InvalidCastException.
        /// </summary>
        [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        [Parameter(VariableType.Output, typeof(Tree), Name = "Tree")]
        public Variable TreeOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        // Body

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // Nodes

        [EntryTrigger]
        public void In()
        {
            // > Input trigger: "In"

            Tree tree = TreeIn.Value as UnityEngine.Tree;

            if(tree == null)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The flags replace the Tree's current hideFlags as a whole and are not combined with
            // them; to add one flag, the caller must merge it with the value from the Get block
            // first.
            tree.hideFlags = (HideFlags)hideFlagsIn.Value;
            TreeOut.Value = tree;

            ActivateTrigger();
            return;
        }
    }

    /// <summary>
    /// Do block that calls GetComponent(Type) on the Tree, returns the found Component and echoes
    /// the requested type.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponent", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
    [VisualLogicBlockDescription("Tree.GetComponent()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [System.ObsoleteAttribute()]
    public class TreeGetComponentDo : LogicBlock
    {
        // Parameters

        [Parameter(VariableType.Input, typeof(Tree), Name = "Tree Instance")]
        public Variable TreeIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Cast with (Type) before the call; a null value passes the cast and goes to GetComponent
        /// as it is.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;

        /// <summary>
        /// Echo of the input, so the requested type is available downstream without wiring back to
        /// the source.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;

        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
        public Variable result;

        // Body

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // Nodes

        [EntryTrigger]
        public void In()
        {
            // > Input trigger: "In"

            Tree tree = TreeIn.Value as UnityEngine.Tree;

            if(tree == null)
            {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // GetComponent searches only the GameObject the Tree is on; when no component of that
            // type is there, result becomes null and the success trigger still fires, so "not
            // found" never reaches "Error".
            result.Value = tree.GetComponent((Type)typeIn.Value);
            // Copied after the call, so if GetComponent throws, typeOut keeps its previous value.
            typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Overload of the GetComponent block that takes the type as a string; it shares block name and
    /// parent group with TreeGetComponentDo, and only the input types named in the two descriptions
    /// tell them apart.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponent", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
    [VisualLogicBlockDescription("Tree.GetComponent()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [System.ObsoleteAttribute()]
    public class TreeGetComponentDo1 : LogicBlock
    {
        // Parameters

        [Parameter(VariableType.Input, typeof(Tree), Name = "Tree Instance")]
        public Variable TreeIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// A component type name, for example "MeshRenderer", passed to Unity's string overload of
        /// GetComponent.
        /// </summary>
        [Parameter(VariableType.Input, typeof(string), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Output, typeof(string), Name = "type")]
        public Variable typeOut;

        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
        public Variable result;

        // Body

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // Nodes

        [EntryTrigger]
        public void In()
        {
            // > Input trigger: "In"

            Tree tree = TreeIn.Value as UnityEngine.Tree;

            if(tree == null)
            {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With the string overload, a name that matches no component on the GameObject yields
            // null, and the success trigger still follows.
            result.Value = tree.GetComponent((string)typeIn.Value);
            typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Do block that calls GetComponentInChildren(Type), searching the Tree's own GameObject and
    /// then its children for the first component of the given type.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
    [VisualLogicBlockDescription("Tree.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [System.ObsoleteAttribute()]
    public class TreeGetComponentInChildrenDo : LogicBlock
    {
        // Parameters

        [Parameter(VariableType.Input, typeof(Tree), Name = "Tree Instance")]
        public Variable TreeIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
        public Variable result;

        // Body

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // Nodes

        [EntryTrigger]
        public void In()
        {
            // > Input trigger: "In"

            Tree tree = TreeIn.Value as UnityEngine.Tree;

            if(tree == null)
            {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // This one-argument overload skips inactive child GameObjects, so a matching component
            // on a disabled child gives a null result.
            result.Value = tree.GetComponentInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Do block that calls GetComponentsInChildren(Type) and returns all matches from the Tree's
    /// GameObject and its children.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
    [VisualLogicBlockDescription("Tree.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [System.ObsoleteAttribute()]
    public class TreeGetComponentsInChildrenDo : LogicBlock
    {
        // Parameters

        [Parameter(VariableType.Input, typeof(Tree), Name = "Tree Instance")]
        public Variable TreeIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;

        /// <summary>
        /// Set to an array; when nothing matches, Unity returns an empty array, not null, so
        /// downstream blocks can loop over it without a null check.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        // Body

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // Nodes

        [EntryTrigger]
        public void In()
        {
            // > Input trigger: "In"

            Tree tree = TreeIn.Value as UnityEngine.Tree;

            if(tree == null)
            {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The one-argument overload leaves out inactive children;
            // TreeGetComponentsInChildrenDo1 exposes the flag that includes them.
            result.Value = tree.GetComponentsInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Overload of GetComponentsInChildren that also takes includeInactive and echoes both inputs.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
    [VisualLogicBlockDescription("Tree.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [System.ObsoleteAttribute()]
    public class TreeGetComponentsInChildrenDo1 : LogicBlock
    {
        // Parameters

        [Parameter(VariableType.Input, typeof(Tree), Name = "Tree Instance")]
        public Variable TreeIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;

        /// <summary>
        /// Unboxed with a direct (Boolean) cast in In, so a null or non-bool value throws before
        /// any output is written.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;

        [Parameter(VariableType.Output, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;

        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        // Body

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // Nodes

        [EntryTrigger]
        public void In()
        {
            // > Input trigger: "In"

            Tree tree = TreeIn.Value as UnityEngine.Tree;

            if(tree == null)
            {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // For example, a disabled child holding the requested type is in the array when
            // includeInactive is true and is left out when it is false.
            result.Value = tree.GetComponentsInChildren((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // Both echoes are written after the call, so an exception from the search leaves them
            // unchanged.
            includeInactiveOut.Value = includeInactiveIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Do block that calls GetComponentInParent(Type), searching the Tree's own GameObject and then
    /// its ancestors for the first match.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentInParent", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
    [VisualLogicBlockDescription("Tree.GetComponentInParent()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [System.ObsoleteAttribute()]
    public class TreeGetComponentInParentDo : LogicBlock
    {
        // Parameters

        [Parameter(VariableType.Input, typeof(Tree), Name = "Tree Instance")]
        public Variable TreeIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
        public Variable result;

        // Body

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // Nodes

        [EntryTrigger]
        public void In()
        {
            // > Input trigger: "In"

            Tree tree = TreeIn.Value as UnityEngine.Tree;

            if(tree == null)
            {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // No match on the GameObject or any ancestor gives null, and the parameterless trigger
            // still fires.
            result.Value = tree.GetComponentInParent((Type)tIn.Value);
            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Do block that calls GetComponentsInParent(Type) and collects every match on the Tree's
    /// GameObject and its ancestors into a Component array.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
    [VisualLogicBlockDescription("Tree.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [System.ObsoleteAttribute()]
    public class TreeGetComponentsInParentDo : LogicBlock
    {
        // Parameters

        [Parameter(VariableType.Input, typeof(Tree), Name = "Tree Instance")]
        public Variable TreeIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        // Body

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // Nodes

        [EntryTrigger]
        public void In()
        {
            // > Input trigger: "In"

            Tree tree = TreeIn.Value as UnityEngine.Tree;

            if(tree == null)
            {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The one-argument overload leaves out inactive GameObjects; the includeInactive
            // variant below covers them.
            result.Value = tree.GetComponentsInParent((Type)tIn.Value);
            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Overload of GetComponentsInParent that also takes includeInactive and echoes both inputs
    /// back out.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
    [VisualLogicBlockDescription("Tree.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [System.ObsoleteAttribute()]
    public class TreeGetComponentsInParentDo1 : LogicBlock
    {
        // Parameters

        [Parameter(VariableType.Input, typeof(Tree), Name = "Tree Instance")]
        public Variable TreeIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.Input, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;

        [Parameter(VariableType.Output, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;

        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        // Body

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // Nodes

        [EntryTrigger]
        public void In()
        {
            // > Input trigger: "In"

            Tree tree = TreeIn.Value as UnityEngine.Tree;

            if(tree == null)
            {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // For example, with includeInactive false, a match on a disabled parent GameObject is
            // left out of the array; with true, it is included.
            result.Value = tree.GetComponentsInParent((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Do block that calls GetComponents(Type) and returns every component of that type on the
    /// Tree's own GameObject, without searching children or parents.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/Tree", ParentName = "[Inherited] Tree Do")]
    [VisualLogicBlockDescription("Tree.GetComponents()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [System.ObsoleteAttribute()]
    public class TreeGetComponentsDo : LogicBlock
    {
        // Parameters

        [Parameter(VariableType.Input, typeof(Tree), Name = "Tree Instance")]
        public Variable TreeIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;

        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        // Body

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // Nodes

        [EntryTrigger]
        public void In()
        {
            // > Input trigger: "In"

            Tree tree = TreeIn.Value as UnityEngine.Tree;

            if(tree == null)
            {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The result is an array that is empty, not null, when nothing matches; a GameObject
            // with two components of the requested type yields an array of length 2.
            result.Value = tree.GetComponents((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;

            // Reached only after the call returns, so an exception from GetComponents ends the run
            // without activating any trigger.
            ActivateTrigger();
        }
    }
}
