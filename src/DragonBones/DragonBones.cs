namespace DragonBones
{
    /// <summary>
    /// - The armature proxy interface.
    /// </summary>
    public interface IArmatureProxy : IEventDispatcher<EventObject>
    {
        void DBInit(Armature armature);

        void DBClear();

        void DBUpdate();

        void Dispose(bool disposeProxy);

        Armature armature { get; }
        Animation animation { get; }
    }

    /// <summary>
    /// - The event listener delegate.
    /// </summary>
    public delegate void ListenerDelegate<T>(string type, T eventObject);

    /// <summary>
    /// - The event dispatcher interface.
    /// </summary>
    public interface IEventDispatcher<T>
    {
        bool HasDBEventListener(string type);

        void DispatchDBEvent(string type, T eventObject);

        void AddDBEventListener(string type, ListenerDelegate<T> listener);

        void RemoveDBEventListener(string type, ListenerDelegate<T> listener);
    }

    /// <summary>
    /// - The action type.
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// The numbers are fixed rather than positional and must match the values in exported
        /// DragonBones data.
        /// </summary>
        Play = 0,
        Frame = 10,
        Sound = 11
    }

    /// <summary>
    /// - Armature type.
    /// </summary>
    public enum ArmatureType
    {
        /// <summary>
        /// None is -1 so that 0 stays a real type. The same holds for the other enums starting at
        /// -1.
        /// </summary>
        None = -1,
        Armature = 0,
        MovieClip = 1,
        Stage = 2
    }

    /// <summary>
    /// - The animation fade out mode.
    /// </summary>
    public enum AnimationFadeOutMode
    {
        /// <summary>
        /// Chooses which animation states already playing fade out when a new one fades in.
        /// </summary>
        None = 0, 
        SameLayer = 1, 
        SameGroup = 2,
        /// <summary>
        /// The mode every FadeIn call in this game uses: only states on the same layer and in the
        /// same group fade out.
        /// </summary>
        SameLayerAndGroup = 3,
        All = 4, 
        /// <summary>
        /// Keeps an animation that is already playing with the same name rather than replacing it.
        /// </summary>
        Single = 5
    }

    /// <summary>
    /// - The bounding box type.
    /// </summary>
    public enum BoundingBoxType
    {
        None = -1,
        Rectangle = 0,
        Ellipse = 1,
        Polygon = 2
    }

    /// <summary>
    /// - The display type of the slot.
    /// </summary>
    public enum DisplayType
    {
        None = -1,
        Image = 0,
        Armature = 1,
        Mesh = 2,
        BoundingBox = 3,
        Path = 4
    }

    /// <summary>
    /// - The blend mode type.
    /// </summary>
    public enum BlendMode
    {
        Normal = 0, 
        Add = 1, 
        Alpha = 2, 
        Darken = 3, 
        Difference = 4, 
        Erase = 5, 
        HardLight = 6, 
        Invert = 7, 
        Layer = 8, 
        Lighten = 9, 
        Multiply = 10, 
        Overlay = 11, 
        Screen = 12, 
        Subtract = 13
    }

    /// <summary>
    /// - The offset mode.
    /// </summary>
    public enum OffsetMode
    {
        None = 0, 
        Additive = 1, 
        Override = 2
    }

    public enum SortingMode
    {
        SortByZ = 0,
        SortByOrder = 1
    }
   
    /// <summary>
    /// - The animation tween easing type.
    /// </summary>
    public enum TweenType
    {
        None = 0,
        Line = 1,
        Curve = 2,
        QuadIn = 3,
        QuadOut = 4,
        QuadInOut = 5
    }

    /// <summary>
    /// - The animation tween easing state.
    /// </summary>
    internal enum TweenState
    {
        None = 0,
        Once = 1,
        Always = 2
    }

    /// <summary>
    /// Grouped by tens: 0s general, 10s bone, 20s slot, 30 constraint, 40s animation. Keep new
    /// values inside their group.
    /// </summary>
    public enum TimelineType
    {
        Action = 0,
        ZOrder = 1,

        BoneAll = 10,
        BoneTranslate = 11,
        BoneRotate = 12,
        BoneScale = 13,

        SlotDisplay = 20,
        SlotColor = 21,
        SlotDeform = 22,

        IKConstraint = 30,

        AnimationTime = 40,
        AnimationWeight = 41
    }

    /// <summary>
    /// - The region codes of the Cohen–Sutherland line clipping algorithm.
    /// </summary>
    /// <see cref="http://en.wikipedia.org/wiki/Cohen%E2%80%93Sutherland_algorithm"/>
    internal enum OutCode
    {
        /// <summary>
        /// Codes are bit flags combined with OR. A point above and left of the box gets Left|Top =
        /// 1|4 = 5, and a point inside gets 0.
        /// </summary>
        InSide = 0, // 0000
        Left = 1,   // 0001
        Right = 2,  // 0010
        Top = 4,    // 0100
        Bottom = 8  // 1000
    }

    public interface IAnimatable
    {
        /// <summary>
        /// passedTime is the step since the last advance, in seconds.
        /// </summary>
        void AdvanceTime(float passedTime);

        WorldClock clock { get; set; }
    }
}
