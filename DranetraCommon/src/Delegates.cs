/*
 * Event handler signatures for before-select, pasting and extended cell-formatting events, each
 * taking a sender and its own event-args type.
 */
namespace Dranetra.Common
{
    public delegate void BeforeSelectItemEventHandler(object sender, BeforeSelectItemEventArgs e);

    public delegate void PastingItemEventHandler(object sender, PastingItemEventArgs e);

    public delegate void CellFormattingExtEventHandler(object sender, CellFormattingExtEventArgs e);
}
