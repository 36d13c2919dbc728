namespace WinFormsControls
{
    public enum BevelStyle
    {
        Flat, Raised, Lowered, Bump, Line, Bump145_146, TraxxSimpleLine, SiemensSimpleLine, Talent2SimpleLine,
        RaisedVT61x, LoweredVT61x
    }

    /// <summary>Sides of a Bevel that get a line (Border3DSide plus pairs and rounded ends).</summary>
    public enum Border3DSideExt { All, Side, Left, Top, Right, Bottom, TopBottom, LeftArc, RightArc }
}
