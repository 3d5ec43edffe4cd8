using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Color =UnityEngine.Color;
using Object = UnityEngine.Object;
using Vector3 = UnityEngine.Vector3;
using Vector4 = UnityEngine.Vector4;
using Rect = UnityEngine.Rect;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    /*
	 * <MetadataItem Type="VLCBlock" FullType="TrailRendererGetComponentsInParentDo" blockType="GetComponentsInParent" parentName="[Inherited] TrailRenderer Do" hasSubTree="false">
	 *     <BlockDescription>TrailRenderer.GetComponentsInParent()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
</BlockDescription>
	 *     <Color r="211" g="211" b="211" />
	 *     <Inputs>
	 *         <Input Name="t" Type="Type" isCollection="false">
	 *             <PreferredInput>
	 *                 <Selector Name="SelectType">
	 *                     <argument name="types">
	 *                         <list value={[u'Type', u'Component']} type="list (3)" />
	 *                     </argument>
	 *                     <result type="Type" />
	 *                 </Selector>
	 *             </PreferredInput>
	 *         </Input>
	 *     </Inputs>
	 *     <Outputs>
	 *         <Output Name="t" Type="Type" isCollection="false" />
	 *         <Output Name="result" Type="Component[]" isCollection="false" />
	 *     </Outputs>
	 *     <ExternalReferences />
	 * </MetadataItem>
	 */ 
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescription(@"TrailRenderer.GetComponentsInParent()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
    public class TrailRendererGetComponentsInParentDo: LogicBlock {

        /*
		 * Instance (TrailRenderer)
		 */ 
        public Variable TrailRendererIn;
        /// <summary>
        /// Error Message is set only on the failure branch, so after a successful run it still
        /// holds whatever was there before.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        /*
		 * t (Type)
		 */
        [Parameter(VariableType.In, typeof(System.Type), Name = "t")] public Variable tIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")] public Variable tOut;

        /*
		 * result (Component[])
		 */ 
        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")] public Variable result;

        /// <summary>
        /// Exit and Error are the only output triggers. In() fires exactly one of them per run
        /// unless a cast or engine call throws.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The "as" cast gives null for a missing value or any non-TrailRenderer value, and
            // Unity's overloaded "==" also treats a destroyed renderer as null, so all three cases
            // take the Error branch below.
            TrailRenderer TrailRendererInCasted = TrailRendererIn.Value as TrailRenderer;
            if (TrailRendererInCasted == null)
            {
                // The message is written before the Error trigger fires so that blocks wired to
                // that trigger can already read it. Outputs from any earlier run are left as they
                // were.
                errorMessage.Value = "TrailRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The Type input is cast without a check. A value that is not a System.Type throws
            // InvalidCastException here, before either trigger fires.
            result.Value = TrailRendererInCasted.GetComponentsInParent((System.Type)tIn.Value);
            // The pass-through copy comes after the call, so if the call throws, tOut keeps its
            // value from the previous run.
            tOut.Value = tIn.Value;
                ActivateTrigger();
                                            
        }
    }

    /*
	 * <MetadataItem Type="VLCBlock" FullType="TrailRendererGetComponentsInParentIncludeInactiveDo" blockType="GetComponentsInParent" parentName="[Inherited] TrailRenderer Do" hasSubTree="false">
	 *     <BlockDescription>TrailRenderer.GetComponentsInParent()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
</BlockDescription>
	 *     <Color r="211" g="211" b="211" />
	 *     <Inputs>
	 *         <Input Name="t" Type="Type" isCollection="false">
	 *             <PreferredInput>
	 *                 <Selector Name="SelectType">
	 *                     <argument name="types">
	 *                         <list value={[u'Component']} type="list (1)" />
	 *                     </argument>
	 *                     <result type="Type" />
	 *                 </Selector>
	 *             </PreferredInput>
	 *         </Input>
	 *         <Input Name="includeInactive" Type="bool" isCollection="false" />
	 *     </Inputs>
	 *     <Outputs>
	 *         <Output Name="t" Type="Type" isCollection="false" />
	 *         <Output Name="includeInactive" Type="Boolean" isCollection="false" />
	 *         <Output Name="result" Type="Component[]" isCollection="false" />
	 *     </Outputs>
	 *     <ExternalReferences />
	 * </MetadataItem>
	 */ 
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescription(@"TrailRenderer.GetComponentsInParent()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obsolete]
    public class TrailRendererGetComponentsInParentDo1: LogicBlock {

        /*
		 * Instance (TrailRenderer)
		 */ 
        public Variable TrailRendererIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        /*
		 * t (Type)
		 */
        [Parameter(VariableType.In, typeof(System.Type), Name = "t")] public Variable tIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")] public Variable tOut;
        [Parameter(VariableType.In, typeof(System.Boolean), Name = "includeInactive")] public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "includeInactive")] public Variable includeInactiveOut;

        /*
		 * result (Component[])
		 */ 
        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A destroyed renderer counts as null here too, through Unity's equality operator, so
            // it is routed to Error rather than reaching the engine call.
            TrailRenderer TrailRendererInCasted = TrailRendererIn.Value as TrailRenderer;
            if (TrailRendererInCasted == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Both inputs are unboxed directly. A null or non-bool includeInactive throws before
            // the call, and no trigger fires in that case.
            result.Value = TrailRendererInCasted.GetComponentsInParent((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
                // The flag is echoed exactly as it was read, so downstream blocks see the value
                // that was actually used for the search.
                includeInactiveOut.Value = includeInactiveIn.Value;
                ActivateTrigger();
                                            
        }
    }

    /*
	 * <MetadataItem Type="VLCBlock" FullType="TrailRendererGetComponentsDo" blockType="GetComponents" parentName="[Inherited] TrailRenderer Do" hasSubTree="false">
	 *     <BlockDescription>TrailRenderer.GetComponents()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
</BlockDescription>
	 *     <Color r="211" g="211" b="211" />
	 *     <Inputs>
	 *         <Input Name="type" Type="Type" isCollection="false">
	 *             <PreferredInput>
	 *                 <Selector Name="SelectType">
	 *                     <argument name="types">
	 *                         <list value={[u'Type', u'Component']} type="list (3)" />
	 *                     </argument>
	 *                     <result type="Type" />
	 *                 </Selector>
	 *             </PreferredInput>
	 *         </Input>
	 *     </Inputs>
	 *     <Outputs>
	 *         <Output Name="type" Type="Type" isCollection="false" />
	 *         <Output Name="result" Type="Component[]" isCollection="false" />
	 *     </Outputs>
	 *     <ExternalReferences />
	 * </MetadataItem>
	 */ 
    [VisualLogicBlock("GetComponents", "UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescription(@"TrailRenderer.GetComponents()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [Obsolete]
    public class TrailRendererGetComponentsDo: LogicBlock {

        /*
		 * Instance (TrailRenderer)
		 */ 
        public Variable TrailRendererIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        /*
		 * type (Type)
		 */
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")] public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")] public Variable typeOut;

        /*
		 * result (Component[])
		 */ 
        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TrailRenderer TrailRendererInCasted = TrailRendererIn.Value as TrailRenderer;
            if (TrailRendererInCasted == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // An empty array, not null, is what GetComponents returns when nothing matches. That
            // empty array is what goes to the result output.
            result.Value = TrailRendererInCasted.GetComponents((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
                ActivateTrigger();
                                            
        }
    }

    /*
	 * <MetadataItem Type="VLCBlock" FullType="TrailRendererGetComponentsNoAllocDo" blockType="GetComponents" parentName="[Inherited] TrailRenderer Do" hasSubTree="false">
	 *     <BlockDescription>TrailRenderer.GetComponents()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
</BlockDescription>
	 *     <Color r="211" g="211" b="211" />
	 *     <Inputs>
	 *         <Input Name="type" Type="Type" isCollection="false">
	 *             <PreferredInput>
	 *                 <Selector Name="SelectType">
	 *                     <argument name="types">
	 *                         <list value={[u'Type', u'Component']} type="list (3)" />
	 *                     </argument>
	 *                     <result type="Type" />
	 *                 </Selector>
	 *             </PreferredInput>
	 *         </Input>
	 *         <Input Name="results" Type="List`1" isCollection="false" />
	 *     </Inputs>
	 *     <Outputs>
	 *         <Output Name="type" Type="Type" isCollection="false" />
	 *         <Output Name="results" Type="List`1" isCollection="false" />
	 *         <Output Name="result" Type="TrailRenderer" isCollection="false" />
	 *     </Outputs>
	 *     <ExternalReferences />
	 * </MetadataItem>
	 */ 
    [VisualLogicBlock("GetComponents", "UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescription(@"TrailRenderer.GetComponents()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [Obsolete]
    public class TrailRendererGetComponentsDo1: LogicBlock {

        /*
		 * Instance (TrailRenderer)
		 */ 
        public Variable TrailRendererIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        /*
		 * type (Type)
		 */
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")] public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")] public Variable typeOut;

        /*
		 * results (List`1)
		 */ 
        [Parameter(VariableType.In, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")] public Variable resultsIn;
        [Parameter(VariableType.Out, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")] public Variable resultsOut;
        /// <summary>
        /// result has no Parameter attribute, unlike the other outputs in this block.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TrailRenderer TrailRendererInCasted = TrailRendererIn.Value as TrailRenderer;
            if (TrailRendererInCasted == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This overload fills the caller's list instead of allocating a new array. The list
            // passed in therefore has its contents replaced by this call.
            TrailRendererInCasted.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
                // resultsOut is handed the same list reference as resultsIn, not a copy, so it
                // reflects the contents the call just wrote.
                resultsOut.Value = resultsIn.Value;
                // The instance itself is exposed as result so that a following block can keep
                // working on the same renderer.
                result.Value = TrailRendererInCasted;
                
                ActivateTrigger();
                                            
        }
    }

    /*
	 * <MetadataItem Type="VLCBlock" FullType="TrailRendererCompareTagDo" blockType="CompareTag" parentName="[Inherited] TrailRenderer Do" hasSubTree="false">
	 *     <BlockDescription>TrailRenderer.CompareTag()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
</BlockDescription>
	 *     <Color r="211" g="211" b="211" />
	 *     <Inputs>
	 *         <Input Name="tag" Type="String" isCollection="false">
	 *             <PreferredInput>
	 *                 <ObvobexBehaviour Name="FindObjectOfType" Type="Obvobex.Elrivik.Sample.WordChanger" />
	 *             </PreferredInput>
	 *         </Input>
	 *     </Inputs>
	 *     <Outputs>
	 *         <Output Name="tag" Type="String" isCollection="false" />
	 *         <Output Name="result" Type="Boolean" isCollection="false" />
	 *     </Outputs>
	 *     <ExternalReferences />
	 * </MetadataItem>
	 */ 
    [VisualLogicBlock("CompareTag", "UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescription(@"TrailRenderer.CompareTag()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obsolete]
    public class TrailRendererCompareTagDo: LogicBlock {

        /*
		 * Instance (TrailRenderer)
		 */ 
        public Variable TrailRendererIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        /*
		 * tag (String)
		 */
        [Parameter(VariableType.In, typeof(System.String), Name = "tag")] public Variable tagIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "tag")] public Variable tagOut;

        /*
		 * result (Boolean)
		 */ 
        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "result")] public Variable result;

        /// <summary>
        /// This block registers TRUE and FALSE in place of Exit and Error, and it has no error path
        /// of its own.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Unlike the other blocks, this one uses a direct cast with no null branch. A
            // non-TrailRenderer value throws InvalidCastException here.
            TrailRenderer TrailRendererInCasted = (TrailRenderer) TrailRendererIn.Value;
            // A tag that is not defined in the project makes Unity's CompareTag report an error
            // rather than return false.
            result.Value = TrailRendererInCasted.CompareTag((System.String)tagIn.Value);
            tagOut.Value = tagIn.Value;
                // Which trigger fires is decided by the stored result, so the result output always
                // matches the branch that was taken.
                if((System.Boolean)result.Value) ActivateTrigger(); else ActivateTrigger("FALSE");
                                            
        }
    }

    /*
	 * <MetadataItem Type="VLCBlock" FullType="TrailRendererSendMessageUpwardsDo" blockType="SendMessageUpwards" parentName="[Inherited] TrailRenderer Do" hasSubTree="false">
	 *     <BlockDescription>TrailRenderer.SendMessageUpwards()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
</BlockDescription>
	 *     <Color r="211" g="211" b="211" />
	 *     <Inputs>
	 *         <Input Name="methodName" Type="String" isCollection="false">
	 *             <PreferredInput>
	 *                 <ListOfValuesGenerator Name="String Values">
	 *                     <Value value="methodName" />
	 *                 </ListOfValuesGenerator>
	 *             </PreferredInput>
	 *         </Input>
	 *         <Input Name="value" Type="Object" isCollection="false">
	 *             <PreferredInput>
	 *                 <TypeSelector Name="Select Type" Types="NIL,Char,String,Int,Long,Double,Bool,Vector2,Vector3,Vector4,BinaryData,Color,Rect,point" />
	 *             </PreferredInput>
	 *         </Input>
	 *         <Input Name="options" Type="SendMessageOptions" isCollection="false">
	 *             <PreferredInput>
	 *                 <SelectAnyField Name="SelectField">
	 *                     <argument name="fullType">
	 *                         <value value="UnityEngine.SendMessageOptions" />
	 *                     </argument>
	 *                     <result type="SendMessageOptions" />
	 *                 </SelectAnyField>
	 *             </PreferredInput>
	 *         </Input>
	 *     </Inputs>
	 *     <Outputs>
	 *         <Output Name="methodName" Type="String" isCollection="false" />
	 *         <Output Name="value" Type="Object" isCollection="false" />
	 *         <Output Name="options" Type="SendMessageOptions" isCollection="false" />
	 *     </Outputs>
	 *     <ExternalReferences />
	 * </MetadataItem>
	 */ 
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescription(@"TrailRenderer.SendMessageUpwards()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class TrailRendererSendMessageUpwardsDo: LogicBlock {

        /*
		 * Instance (TrailRenderer)
		 */ 
        public Variable TrailRendererIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        /*
		 * methodName (String)
		 */
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")] public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")] public Variable methodNameOut;

        /*
		 * value (Object)
		 */
        [Parameter(VariableType.In, typeof(System.Object), Name = "value")] public Variable valueIn;
        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")] public Variable valueOut;

        /*
		 * options (SendMessageOptions)
		 */
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsOut;
        /// <summary>
        /// result has no Parameter attribute, unlike the other outputs in this block.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TrailRenderer TrailRendererInCasted = TrailRendererIn.Value as TrailRenderer;
            if (TrailRendererInCasted == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The options value is unboxed without a check, so a null or wrongly typed options
            // value throws before the message is sent.
            TrailRendererInCasted.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            // The echoes are written only after the send returns. If a receiver throws, these
            // outputs keep their previous values.
            methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                optionsOut.Value = optionsIn.Value;
                // result carries the instance forward for chaining. The send itself produces no
                // value.
                result.Value = TrailRendererInCasted;
                ActivateTrigger();
                                            
        }
    }

    /*
	 * <MetadataItem Type="VLCBlock" FullType="TrailRendererSendMessageUpwardsMethodNameValueDo" blockType="SendMessageUpwards" parentName="[Inherited] TrailRenderer Do" hasSubTree="false">
	 *     <BlockDescription>TrailRenderer.SendMessageUpwards()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
</BlockDescription>
	 *     <Color r="211" g="211" b="211" />
	 *     <Inputs>
	 *         <Input Name="methodName" Type="String" isCollection="false">
	 *             <PreferredInput>
	 *                 <ListOfValuesGenerator Name="String Values">
	 *                     <Value value="methodName" />
	 *                 </ListOfValuesGenerator>
	 *             </PreferredInput>
	 *         </Input>
	 *         <Input Name="value" Type="Object" isCollection="false">
	 *             <PreferredInput>
	 *                 <TypeSelector Name="Select Type" Types="NIL,Char,String,Int,Long,Double,Bool,Vector2,Vector3,Vector4,BinaryData,Color,Rect,point" />
	 *             </PreferredInput>
	 *         </Input>
	 *     </Inputs>
	 *     <Outputs>
	 *         <Output Name="methodName" Type="String" isCollection="false" />
	 *         <Output Name="value" Type="Object" isCollection="false" />
	 *     </Outputs>
	 *     <ExternalReferences />
	 * </MetadataItem>
	 */ 
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescription(@"TrailRenderer.SendMessageUpwards()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class TrailRendererSendMessageUpwardsDo1: LogicBlock {

        /*
		 * Instance (TrailRenderer)
		 */ 
        public Variable TrailRendererIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        /*
		 * methodName (String)
		 */
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")] public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")] public Variable methodNameOut;

        /*
		 * value (Object)
		 */
        [Parameter(VariableType.In, typeof(System.Object), Name = "value")] public Variable valueIn;
        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")] public Variable valueOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TrailRenderer TrailRendererInCasted = TrailRendererIn.Value as TrailRenderer;
            if (TrailRendererInCasted == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This overload takes no options argument, so Unity's default behaviour for a missing
            // receiver applies.
            TrailRendererInCasted.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                result.Value = TrailRendererInCasted;
                
                ActivateTrigger();
                                            
        }
    }

    /*
	 * <MetadataItem Type="VLCBlock" FullType="TrailRendererSendMessageUpwardsMethodNameDo" blockType="SendMessageUpwards" parentName="[Inherited] TrailRenderer Do" hasSubTree="false">
	 *     <BlockDescription>TrailRenderer.SendMessageUpwards()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
</BlockDescription>
	 *     <Color r="211" g="211" b="211" />
	 *     <Inputs>
	 *         <Input Name="methodName" Type="String" isCollection="false">
	 *             <PreferredInput>
	 *                 <ListOfValuesGenerator Name="String Values">
	 *                     <Value value="methodName" />
	 *                 </ListOfValuesGenerator>
	 *             </PreferredInput>
	 *         </Input>
	 *     </Inputs>
	 *     <Outputs>
	 *         <Output Name="methodName" Type="String" isCollection="false" />
	 *     </Outputs>
	 *     <ExternalReferences />
	 * </MetadataItem>
	 */ 
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescription(@"TrailRenderer.SendMessageUpwards()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class TrailRendererSendMessageUpwardsDo2: LogicBlock {

        /*
		 * Instance (TrailRenderer)
		 */ 
        public Variable TrailRendererIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        /*
		 * methodName (String)
		 */
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")] public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")] public Variable methodNameOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TrailRenderer TrailRendererInCasted = TrailRendererIn.Value as TrailRenderer;
            if (TrailRendererInCasted == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only the method name is sent, so receivers are called with no argument.
            TrailRendererInCasted.SendMessageUpwards((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
                result.Value = TrailRendererInCasted;
                ActivateTrigger();
                                            
        }
    }

    /*
	 * <MetadataItem Type="VLCBlock" FullType="TrailRendererSendMessageUpwardsOptionsDo" blockType="SendMessageUpwards" parentName="[Inherited] TrailRenderer Do" hasSubTree="false">
	 *     <BlockDescription>TrailRenderer.SendMessageUpwards()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
</BlockDescription>
	 *     <Color r="211" g="211" b="211" />
	 *     <Inputs>
	 *         <Input Name="methodName" Type="String" isCollection="false">
	 *             <PreferredInput>
	 *                 <ListOfValuesGenerator Name="String Values">
	 *                     <Value value="methodName" />
	 *                 </ListOfValuesGenerator>
	 *             </PreferredInput>
	 *         </Input>
	 *         <Input Name="options" Type="SendMessageOptions" isCollection="false">
	 *             <PreferredInput>
	 *                 <SelectAnyField Name="SelectField">
	 *                     <argument name="fullType">
	 *                         <value value="UnityEngine.SendMessageOptions" />
	 *                     </argument>
	 *                     <result type="SendMessageOptions" />
	 *                 </SelectAnyField>
	 *             </PreferredInput>
	 *         </Input>
	 *     </Inputs>
	 *     <Outputs>
	 *         <Output Name="methodName" Type="String" isCollection="false" />
	 *         <Output Name="options" Type="SendMessageOptions" isCollection="false" />
	 *     </Outputs>
	 *     <ExternalReferences />
	 * </MetadataItem>
	 */ 
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescription(@"TrailRenderer.SendMessageUpwards()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class TrailRendererSendMessageUpwardsDo3: LogicBlock {

        /*
		 * Instance (TrailRenderer)
		 */ 
        public Variable TrailRendererIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        /*
		 * methodName (String)
		 */
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")] public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")] public Variable methodNameOut;

        /*
		 * options (SendMessageOptions)
		 */
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TrailRenderer TrailRendererInCasted = TrailRendererIn.Value as TrailRenderer;
            if (TrailRendererInCasted == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The options input decides whether having no receiver anywhere up the hierarchy is
            // reported as an error.
            TrailRendererInCasted.SendMessageUpwards((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
                optionsOut.Value = optionsIn.Value;
                result.Value = TrailRendererInCasted;
                ActivateTrigger();
                                            
        }
    }

    /*
	 * <MetadataItem Type="VLCBlock" FullType="TrailRendererSendMessageDo" blockType="SendMessage" parentName="[Inherited] TrailRenderer Do" hasSubTree="false">
	 *     <BlockDescription>TrailRenderer.SendMessage()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
</BlockDescription>
	 *     <Color r="211" g="211" b="211" />
	 *     <Inputs>
	 *         <Input Name="methodName" Type="String" isCollection="false">
	 *             <PreferredInput>
	 *                 <ListOfValuesGenerator Name="String Values">
	 *                     <Value value="methodName" />
	 *                 </ListOfValuesGenerator>
	 *             </PreferredInput>
	 *         </Input>
	 *         <Input Name="value" Type="Object" isCollection="false">
	 *             <PreferredInput>
	 *                 <TypeSelector Name="Select Type" Types="NIL,Char,String,Int,Long,Double,Bool,Vector2,Vector3,Vector4,BinaryData,Color,Rect,point" />
	 *             </PreferredInput>
	 *         </Input>
	 *         <Input Name="options" Type="SendMessageOptions" isCollection="false">
	 *             <PreferredInput>
	 *                 <SelectAnyField Name="SelectField">
	 *                     <argument name="fullType">
	 *                         <value value="UnityEngine.SendMessageOptions" />
	 *                     </argument>
	 *                     <result type="SendMessageOptions" />
	 *                 </SelectAnyField>
	 *             </PreferredInput>
	 *         </Input>
	 *     </Inputs>
	 *     <Outputs>
	 *         <Output Name="methodName" Type="String" isCollection="false" />
	 *         <Output Name="value" Type="Object" isCollection="false" />
	 *         <Output Name="options" Type="SendMessageOptions" isCollection="false" />
	 *     </Outputs>
	 *     <ExternalReferences />
	 * </MetadataItem>
	 */ 
    [VisualLogicBlock("SendMessage", "UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescription(@"TrailRenderer.SendMessage()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class TrailRendererSendMessageDo: LogicBlock {

        /*
		 * Instance (TrailRenderer)
		 */ 
        public Variable TrailRendererIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        /*
		 * methodName (String)
		 */
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")] public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")] public Variable methodNameOut;

        /*
		 * value (Object)
		 */
        [Parameter(VariableType.In, typeof(System.Object), Name = "value")] public Variable valueIn;
        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")] public Variable valueOut;

        /*
		 * options (SendMessageOptions)
		 */
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TrailRenderer TrailRendererInCasted = TrailRendererIn.Value as TrailRenderer;
            if (TrailRendererInCasted == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // SendMessage reaches only the components on this renderer's own GameObject, not its
            // parents. The value and options are unboxed exactly as in the upward variant.
            TrailRendererInCasted.SendMessage((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                optionsOut.Value = optionsIn.Value;
                // As in the other send blocks, the instance is passed on once the call has
                // returned normally.
                result.Value = TrailRendererInCasted;
                ActivateTrigger();
                                            
        }
    }

    /*
	 * <MetadataItem Type="VLCBlock" FullType="TrailRendererSendMessageMethodNameValueDo" blockType="SendMessage" parentName="[Inherited] TrailRenderer Do" hasSubTree="false">
	 *     <BlockDescription>TrailRenderer.SendMessage()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
</BlockDescription>
	 *     <Color r="211" g="211" b="211" />
	 *     <Inputs>
	 *         <Input Name="methodName" Type="String" isCollection="false">
	 *             <PreferredInput>
	 *                 <ListOfValuesGenerator Name="String Values">
	 *                     <Value value="methodName" />
	 *                 </ListOfValuesGenerator>
	 *             </PreferredInput>
	 *         </Input>
	 *         <Input Name="value" Type="Object" isCollection="false">
	 *             <PreferredInput>
	 *                 <TypeSelector Name="Select Type" Types="NIL,Char,String,Int,Long,Double,Bool,Vector2,Vector3,Vector4,BinaryData,Color,Rect,point" />
	 *             </PreferredInput>
	 *         </Input>
	 *     </Inputs>
	 *     <Outputs>
	 *         <Output Name="methodName" Type="String" isCollection="false" />
	 *         <Output Name="value" Type="Object" isCollection="false" />
	 *     </Outputs>
	 *     <ExternalReferences />
	 * </MetadataItem>
	 */ 
    [VisualLogicBlock("SendMessage", "UnityEngine/TrailRenderer",ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescription(@"TrailRenderer.SendMessage()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class TrailRendererSendMessageDo1: LogicBlock {

        /*
		 * Instance (TrailRenderer)
		 */ 
        public Variable TrailRendererIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        /*
		 * methodName (String)
		 */
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")] public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")] public Variable methodNameOut;

        /*
		 * value (Object)
		 */
        [Parameter(VariableType.In, typeof(System.Object), Name = "value")] public Variable valueIn;
        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")] public Variable valueOut;
        /// <summary>
        /// result has no Parameter attribute, unlike the other outputs in this block.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TrailRenderer TrailRendererInCasted = TrailRendererIn.Value as TrailRenderer;
            if (TrailRendererInCasted == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // With no options argument, Unity's default handling applies when no component on this
            // GameObject has the named method.
            TrailRendererInCasted.SendMessage((System.String)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                // result is set last, just before Exit, so a throw from the send leaves it
                // unchanged.
                result.Value = TrailRendererInCasted;
                
                ActivateTrigger();
                                            
        }
    }

    /*
    EVENTS
    
    No events in this object
    */
    
}
