namespace GALRARIX.LED
{
    ///<summary>How LED controls draw their digits.</summary>
    public enum LEDTypeEnum
    {
        Segments,
        SegmentsThicker
    }
}
