using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region spaceFree () [No return type]
    //<summary>
    //Return spaceFree (Int64) property of Caching
    //</summary>
    [VisualLogicBlock("spaceFree"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Get")]
    [VisualLogicBlockDescription("Return spaceFree (Int64) property of Caching")]
    public class CachingspaceFreeGet : LogicBlock
    {
        /// <summary>
        /// The value is read from Caching each time the variable is queried rather than stored, so
        /// it follows the cache as it changes.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "spaceFreeOut_onGetValue")]
        public Variable spaceFree;

        //<summary>
        //Caching.spaceFree to Variable : spaceFreeEventArgs.variableValue
        //</summary>
        public void spaceFreeOut_onGetValue(VariableEventArgs args)
        {
            // Boxed as Int64; readers of this variable must unbox it as long, not int.
            args.variableValue = UnityEngine.Caching.spaceFree;
        }
	
    }
    #endregion
		
    #region maximumAvailableDiskSpace () [No return type]
    //<summary>
    //Return maximumAvailableDiskSpace (Int64) property of Caching
    //</summary>
    [VisualLogicBlock("maximumAvailableDiskSpace"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Get")]
    [VisualLogicBlockDescription("Return maximumAvailableDiskSpace (Int64) property of Caching")]
    public class CachingmaximumAvailableDiskSpaceGet : LogicBlock
    {
        /// <summary>
        /// Read live on every query, so a value set through the matching Set block shows up at
        /// once.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "maximumAvailableDiskSpaceOut_onGetValue")]
        public Variable maximumAvailableDiskSpace;

        //<summary>
        //Caching.maximumAvailableDiskSpace to Variable : maximumAvailableDiskSpaceEventArgs.variableValue
        //</summary>
        public void maximumAvailableDiskSpaceOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Caching.maximumAvailableDiskSpace;
        }
	
    }
    #endregion
		
    #region maximumAvailableDiskSpace () [No return type]
    //<summary>
    //Sets maximumAvailableDiskSpace (Int64) property of Caching
    //</summary>
    [VisualLogicBlock("maximumAvailableDiskSpace"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Set")]
    [VisualLogicBlockDescription("Sets maximumAvailableDiskSpace (Int64) property of Caching")]
    public class CachingmaximumAvailableDiskSpaceSet : LogicBlock
    {
        /// <summary>
        /// The value must be a boxed Int64: a boxed int or other numeric type makes the unboxing
        /// cast in In() throw.
        /// </summary>
        public Variable maximumAvailableDiskSpace;

        /// <summary>
        /// Only "Exit" is registered here; the custom triggers fired in In() are enabled through
        /// GetUseCustomTriggers.
        /// </summary>
        public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger()]
        public void In()
	{
            //<summary>
            //Value of Variable maximumAvailableDiskSpace- maximumAvailableDiskSpaceEventArgs.variableValue to Property Caching.maximumAvailableDiskSpace
            //</summary>
            UnityEngine.Caching.maximumAvailableDiskSpace = (System.Int64) maximumAvailableDiskSpace.Value;
            this.ActivateTrigger();
            // Fired after the default trigger, so blocks wired to the custom triggers run after
            // those on "Exit".
            this.ActivateCustomTriggers();
	}

	//<summary>
        //GetUseCustomTriggers to use onDone and onError custom triggers in LogicBlock.
        //</summary>
        public override bool GetUseCustomTriggers()
	{
            // Returning true is what makes ActivateCustomTriggers in In() take part.
            return true;
	}
    }
    #endregion
		
    #region spaceOccupied () [No return type]
    //<summary>
    //Return spaceOccupied (Int64) property of Caching
    //</summary>
    [VisualLogicBlock("spaceOccupied"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Get")]
    [VisualLogicBlockDescription("Return spaceOccupied (Int64) property of Caching")]
    public class CachingspaceOccupiedGet : LogicBlock
    {
        /// <summary>
        /// Read from Caching each time the variable is queried, never cached in the block.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "spaceOccupiedOut_onGetValue")]
        public Variable spaceOccupied;

        //<summary>
        //Caching.spaceOccupied to Variable : spaceOccupiedEventArgs.variableValue
        //</summary>
        public void spaceOccupiedOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Caching.spaceOccupied;
        }
	
    }
    #endregion
		
    #region expirationDelay () [No return type]
    //<summary>
    //Return expirationDelay (Int32) property of Caching
    //</summary>
    [VisualLogicBlock("expirationDelay"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Get")]
    [VisualLogicBlockDescription("Return expirationDelay (Int32) property of Caching")]
    public class CachingexpirationDelayGet : LogicBlock
    {
        /// <summary>
        /// Read live on each query; the value is a boxed Int32.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "expirationDelayOut_onGetValue")]
        public Variable expirationDelay;

        //<summary>
        //Caching.expirationDelay to Variable : expirationDelayEventArgs.variableValue
        //</summary>
        public void expirationDelayOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Caching.expirationDelay;
        }
	
    }
    #endregion
		
    #region expirationDelay () [No return type]
    //<summary>
    //Sets expirationDelay (Int32) property of Caching
    //</summary>
    [VisualLogicBlock("expirationDelay"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Set")]
    [VisualLogicBlockDescription("Sets expirationDelay (Int32) property of Caching")]
    public class CachingexpirationDelaySet : LogicBlock
    {
        /// <summary>
        /// Must hold a boxed Int32; a boxed long or other type makes the cast in In() throw before
        /// any trigger fires.
        /// </summary>
        public Variable expirationDelay;

        public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger()]
        public void In()
	{
            //<summary>
            //Value of Variable expirationDelay- expirationDelayEventArgs.variableValue to Property Caching.expirationDelay
            //</summary>
            UnityEngine.Caching.expirationDelay = (System.Int32) expirationDelay.Value;
            this.ActivateTrigger();
            // As in the other Set blocks, custom triggers follow the default trigger.
            this.ActivateCustomTriggers();
	}

	//<summary>
        //GetUseCustomTriggers to use onDone and onError custom triggers in LogicBlock.
        //</summary>
        public override bool GetUseCustomTriggers()
	{
            return true;
	}
    }
    #endregion
		
    #region enabled () [No return type]
    //<summary>
    //Return enabled (Boolean) property of Caching
    //</summary>
    [VisualLogicBlock("enabled"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of Caching")]
    public class CachingenabledGet : LogicBlock
    {
        /// <summary>
        /// Only this Get block declares its output through a Parameter attribute; the value is
        /// still fetched through the delegate on each query.
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "enabled")]
        [ParameterEvents(OnGetValueDelegate = "enabledOut_onGetValue")]
        public Variable enabled;

        //<summary>
        //Caching.enabled to Variable : enabledEventArgs.variableValue
        //</summary>
        public void enabledOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Caching.enabled;
        }
	
    }
    #endregion
		
    #region enabled () [No return type]
    //<summary>
    //Sets enabled (Boolean) property of Caching
    //</summary>
    [VisualLogicBlock("enabled"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of Caching")]
    public class CachingenabledSet : LogicBlock
    {
        /// <summary>
        /// A null value makes the unboxing cast in In() throw, so Caching.enabled is left unchanged
        /// and no trigger fires.
        /// </summary>
        [Parameter(VariableType.In, typeof(System.Boolean), Name = "enabled")]
        public Variable enabled;

        public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger()]
        public void In()
	{
            //<summary>
            //Value of Variable enabled- enabledEventArgs.variableValue to Property Caching.enabled
            //</summary>
            UnityEngine.Caching.enabled = (System.Boolean) enabled.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
	}

	//<summary>
        //GetUseCustomTriggers to use onDone and onError custom triggers in LogicBlock.
        //</summary>
        public override bool GetUseCustomTriggers()
	{
            return true;
	}
    }
    #endregion
		
    #region ready () [No return type]
    //<summary>
    //Return ready (Boolean) property of Caching
    //</summary>
    [VisualLogicBlock("ready"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Get")]
    [VisualLogicBlockDescription("Return ready (Boolean) property of Caching")]
    public class CachingreadyGet : LogicBlock
    {
        /// <summary>
        /// Read live, so polling this variable shows when the cache becomes ready.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "readyOut_onGetValue")]
        public Variable ready;

        //<summary>
        //Caching.ready to Variable : readyEventArgs.variableValue
        //</summary>
        public void readyOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Caching.ready;
        }
	
    }
    #endregion
		
}
