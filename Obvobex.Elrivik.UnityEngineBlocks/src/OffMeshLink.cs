/*
 * Exposes properties of a Unity OffMeshLink as visual logic blocks. There is a getter block for
 * every property, and a setter block for every property except occupied and endTransform. When the
 * In entry trigger fires, each block casts OffMeshLinkIn with `as`. If that gives null, the block
 * writes a fixed message to errorMessage and fires "Error". Otherwise it reads or writes exactly
 * one property and fires the parameterless trigger. Setters also pass the same link object on
 * through OffMeshLinkOut, so setters can be chained on one link. Blocks share no state; each keeps
 * only its own Variable fields.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;
    using Object = UnityEngine.Object;

    /// <summary>
    /// Getter half of a pair with OffMeshLinkactivatedSet below: both use the label "activated" and
    /// the same category path, and the ParentName ("OffMeshLink Get" versus "OffMeshLink Set") is
    /// what separates them.
    /// </summary>
    [VisualLogicBlockDescription(@"Return activated (Boolean) property of OffMeshLink")]
    [VisualLogicBlock("activated", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Get")]
    public class OffMeshLinkactivatedGet : LogicBlock
    {
        /// <summary>
        /// Any value that is not an OffMeshLink, not just null, ends up on the Error path, because
        /// In() converts it with `as`.
        /// </summary>
        public Variable OffMeshLinkIn;
        /// <summary>
        /// Receives the Boolean read from the link; when the Error path is taken it is not touched
        /// and keeps whatever value it had before.
        /// </summary>
        public Variable activatedOut;
        /// <summary>
        /// Declared as a String output named "Error Message". It is written only on failure, so
        /// after a successful call it still holds the text from an earlier failed call, if any.
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the two outlets a graph can wire. In() fires "Error" by name and otherwise
        /// calls the parameterless ActivateTrigger().
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // `as` yields null instead of throwing when Value is null or of another type. Because
            // the local is typed as a Unity Object, Unity's overloaded `!=` below also treats a
            // destroyed link as null.
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                // The message is stored before the trigger fires, so it is already in place for
                // whatever is wired to the "Error" outlet.
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // The output is written before the trigger fires, so the next block sees the
                    // value just read; each firing of In() reads the link afresh rather than
                    // reusing an earlier result.
                    activatedOut.Value = offMeshLink.activated;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Setter: writes activatedIn into the link, then hands the same link on. A null link is
    /// handled like the getter, with no property written.
    /// </summary>
    [VisualLogicBlockDescription(@"Sets activated (Boolean) property of OffMeshLink")]
    [VisualLogicBlock("activated", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Set")]
    public class OffMeshLinkactivatedSet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// Must hold a boxed Boolean. The cast in In() unboxes it, and a null or any other type
        /// throws before the property is changed, so neither trigger fires.
        /// </summary>
        public Variable activatedIn;
        /// <summary>
        /// Receives the same link object that was just modified, so wiring it into another setter
        /// lets several properties be set on one link in turn.
        /// </summary>
        public Variable OffMeshLinkOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // Example: activatedIn holding true sets the link's activated flag to true;
                    // holding the int 1 instead throws InvalidCastException at this unboxing cast.
                    offMeshLink.activated = (System.Boolean)activatedIn.Value;
                    // Assigned only after the property write succeeds, so in this method
                    // OffMeshLinkOut is never set when the link is null or the cast fails.
                    OffMeshLinkOut.Value = offMeshLink;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }

    /// <summary>
    /// occupied is exposed only as a getter here; this file has no matching Set block for it.
    /// </summary>
    [VisualLogicBlockDescription(@"Return occupied (Boolean) property of OffMeshLink")]
    [VisualLogicBlock("occupied", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Get")]
    public class OffMeshLinkoccupiedGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        public Variable occupiedOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // The value is not cached; every firing of In() asks the link again, so two
                    // firings can return different results.
                    occupiedOut.Value = offMeshLink.occupied;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }

    [VisualLogicBlock("costOverride", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Get")]
    [VisualLogicBlockDescription(@"Return costOverride (Single) property of OffMeshLink")]
    public class OffMeshLinkcostOverrideGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// Holds a boxed Single when set; blocks reading it later must unbox it as Single, since
        /// unboxing it as Double throws.
        /// </summary>
        public Variable costoverrideOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    costoverrideOut.Value = offMeshLink.costOverride;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Setter for costOverride. It follows the same null check and chaining as the other setters,
    /// but the value must be a Single.
    /// </summary>
    [VisualLogicBlock("costOverride", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Set")]
    [VisualLogicBlockDescription(@"Sets costOverride (Single) property of OffMeshLink")]
    public class OffMeshLinkcostOverrideSet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// Unboxing needs exactly a Single: 2.5f is accepted, while a boxed 2.5d or 3 throws
        /// InvalidCastException before the link changes.
        /// </summary>
        public Variable costOverrideIn;
        public Variable OffMeshLinkOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // No range check is made here, so any float, negative ones included, is passed
                    // to the link as-is.
                    offMeshLink.costOverride = (System.Single)costOverrideIn.Value;
                    OffMeshLinkOut.Value = offMeshLink;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }

    [VisualLogicBlock("biDirectional", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Get")]
    [VisualLogicBlockDescription(@"Return biDirectional (Boolean) property of OffMeshLink")]
    public class OffMeshLinkbiDirectionalGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// Holds the link's biDirectional flag as a boxed Boolean after a successful call.
        /// </summary>
        public Variable bidirectionalOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    bidirectionalOut.Value = offMeshLink.biDirectional;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }

    [VisualLogicBlock("biDirectional", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Set")]
    [VisualLogicBlockDescription(@"Sets biDirectional (Boolean) property of OffMeshLink")]
    public class OffMeshLinkbiDirectionalSet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// Needs a boxed Boolean, as with the other flag setters; a null value throws at the cast
        /// in In().
        /// </summary>
        public Variable biDirectionalIn;
        public Variable OffMeshLinkOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // Only this one flag is changed; the link's transforms and other settings are
                    // left as they were.
                    offMeshLink.biDirectional = (System.Boolean)biDirectionalIn.Value;
                    OffMeshLinkOut.Value = offMeshLink;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }

    [VisualLogicBlockDescription(@"Return navMeshLayer (Int32) property of OffMeshLink")]
    [VisualLogicBlock("navMeshLayer", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Get")]
    public class OffMeshLinknavMeshLayerGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// Holds an Int32 read from navMeshLayer; unboxing it later as a long or float throws.
        /// </summary>
        public Variable navmeshlayerOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    navmeshlayerOut.Value = offMeshLink.navMeshLayer;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }

    [VisualLogicBlockDescription(@"Sets navMeshLayer (Int32) property of OffMeshLink")]
    [VisualLogicBlock("navMeshLayer", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Set")]
    public class OffMeshLinknavMeshLayerSet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// Must hold a boxed Int32; a boxed long, short or float throws at the cast.
        /// </summary>
        public Variable navMeshLayerIn;
        public Variable OffMeshLinkOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // No range check is made here: an int such as -1 or 32 reaches the property
                    // unchanged.
                    offMeshLink.navMeshLayer = (System.Int32)navMeshLayerIn.Value;
                    OffMeshLinkOut.Value = offMeshLink;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }

    [VisualLogicBlockDescription(@"Return autoUpdatePositions (Boolean) property of OffMeshLink")]
    [VisualLogicBlock("autoUpdatePositions", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Get")]
    public class OffMeshLinkautoUpdatePositionsGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// Holds the link's autoUpdatePositions flag as a boxed Boolean after a successful call.
        /// </summary>
        public Variable autoupdatepositionsOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    autoupdatepositionsOut.Value = offMeshLink.autoUpdatePositions;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }

    [VisualLogicBlockDescription(@"Sets autoUpdatePositions (Boolean) property of OffMeshLink")]
    [VisualLogicBlock("autoUpdatePositions", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Set")]
    public class OffMeshLinkautoUpdatePositionsSet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// Needs a boxed Boolean; anything else throws at the cast in In() and no trigger fires.
        /// </summary>
        public Variable autoUpdatePositionsIn;
        public Variable OffMeshLinkOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // The link is written first and passed on afterwards, so the next block in a
                    // chain receives a link that already has the new setting.
                    offMeshLink.autoUpdatePositions = (System.Boolean)autoUpdatePositionsIn.Value;
                    OffMeshLinkOut.Value = offMeshLink;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }

    [VisualLogicBlock("startTransform", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Get")]
    [VisualLogicBlockDescription(@"Return startTransform (Transform) property of OffMeshLink")]
    public class OffMeshLinkstartTransformGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// Receives a Transform reference, which may itself be null if the link has no start
        /// transform.
        /// </summary>
        public Variable starttransformOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // Only the link is checked for null. A link with no start transform still
                    // takes the success path and passes null on.
                    starttransformOut.Value = offMeshLink.startTransform;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }

    [VisualLogicBlock("startTransform", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Set")]
    [VisualLogicBlockDescription(@"Sets startTransform (Transform) property of OffMeshLink")]
    public class OffMeshLinkstartTransformSet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// Expected to hold a Transform. Unlike the value-type setters, a null here is a valid
        /// input.
        /// </summary>
        public Variable startTransformIn;
        public Variable OffMeshLinkOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // This is a reference cast, not unboxing: a null startTransformIn casts to
                    // null and is assigned, while a non-Transform object throws
                    // InvalidCastException.
                    offMeshLink.startTransform = (UnityEngine.Transform)startTransformIn.Value;
                    OffMeshLinkOut.Value = offMeshLink;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }

    /// <summary>
    /// endTransform is exposed only as a getter here; no matching Set block follows in this file.
    /// </summary>
    [VisualLogicBlockDescription(@"Return endTransform (Transform) property of OffMeshLink")]
    [VisualLogicBlock("endTransform", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Get")]
    public class OffMeshLinkendTransformGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        public Variable endtransformOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var offMeshLink = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            bool isNotNull = offMeshLink != null;

            if (!isNotNull)
            {
                errorMessage.Value = "OffMeshLink is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // As with startTransform, a link with no end transform still fires the success
                    // trigger, with endtransformOut set to null.
                    endtransformOut.Value = offMeshLink.endTransform;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
}
