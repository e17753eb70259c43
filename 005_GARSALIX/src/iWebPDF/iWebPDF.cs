namespace iWebPDF
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event arguments</param>
    /// <remarks>OnClickStatic</remarks>
    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnClickEventHandler(object sender, IPDFReaderEvents_OnClickEvent e);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event arguments</param>
    /// <remarks>OnDblClickStatic</remarks>
    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnDblClickEventHandler(object sender, IPDFReaderEvents_OnDblClickEvent e);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event arguments</param>
    /// <remarks>OnStatus</remarks>
    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnStatusEventHandler(object sender, IPDFReaderEvents_OnStatusEvent e);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event arguments</param>
    /// <remarks>OnAddSignature</remarks>
    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnAddSignatureEventHandler(object sender, IPDFReaderEvents_OnAddSignatureEvent e);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event arguments</param>
    /// <remarks>OnDelSignature</remarks>
    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnDelSignatureEventHandler(object sender, IPDFReaderEvents_OnDelSignatureEvent e);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event arguments</param>
    /// <remarks>OnModSignature</remarks>
    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnModSignatureEventHandler(object sender, IPDFReaderEvents_OnModSignatureEvent e);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event arguments</param>
    /// <remarks>OnMenuClick</remarks>
    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnMenuClickEventHandler(object sender, IPDFReaderEvents_OnMenuClickEvent e);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event arguments</param>
    /// <remarks>OnToolsClick</remarks>
    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnToolsClickEventHandler(object sender, IPDFReaderEvents_OnToolsClickEvent e);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event arguments</param>
    /// <remarks>OnPageNoChange</remarks>
    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnPageNoChangeEventHandler(object sender, IPDFReaderEvents_OnPageNoChangeEvent e);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event arguments</param>
    /// <remarks>OnKeyPress</remarks>
    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnKeyPressEventHandler(object sender, IPDFReaderEvents_OnKeyPressEvent e);
}
