/*
 * Bridges COM connection-point events to .NET delegates for several event interfaces. Each event
 * provider is built around a host object that must be a connection-point container. On the first
 * handler added, it looks up the connection point for its event interface by a fixed interface id.
 * Every added handler gets its own sink helper, which is registered with Advise and kept in a list
 * together with the returned cookie. When the source raises an event, it calls the sink's method,
 * which forwards to the stored delegate if one is set. Removing a handler finds its sink, calls
 * Unadvise with the cookie, and releases the connection point once the list is empty.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using Microsoft.VisualBasic;
namespace CallaLix {
	
	// VB6 用シンク ヘルパー クラス
	[TypeLibType(TypeLibTypeFlags.FHidden),ClassInterface(ClassInterfaceType.None)]
	public sealed class _DSZCAPKIAEvents_SinkHelper: _DSZCAPKIAEvents
	{
		// クッキー変数
		public int            m_dwCookie = 0;
		
		/// <summary>
		/// The constructor is internal, so sinks are created only inside this assembly. This sink
		/// type declares no event methods and carries nothing but the cookie from its Advise call.
		/// </summary>
		internal _DSZCAPKIAEvents_SinkHelper()
		{
		}
	} // _DSZCAPKIAEvents_SinkHelper の定義終わり
	
	// VB6 用シンク ヘルパー プロバイダ
	internal sealed partial class _DSZCAPKIAEvents_EventProvider: _DSZCAPKIAEvents_Event, IDisposable
	{
			
		// 接続ポイントと、それに対応する CookieObject オブジェクト ポインター
		// のリストが先頭に格納されているポインター
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer        m_ConnectionPointContainer = null;
		/// <summary>
		/// Holds every sink currently advised on m_ConnectionPoint. It stays null until Init runs.
		/// </summary>
		System.Collections.ArrayList              m_aEventSinkHelpers;
			
		// IConnectionPoint ポインター
		System.Runtime.InteropServices.ComTypes.IConnectionPoint  m_ConnectionPoint;
			
		// このクラスを初期化する
		void Init()
		{
			// Init fills this through FindConnectionPoint and then keeps it in m_ConnectionPoint.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConn = null;
            // These sixteen bytes form the interface id of the outgoing event interface that is
            // looked up on the container. The same id must be the one the host exposes, or the
            // lookup fails.
            Guid g = new Guid(new byte[] {  207
										 ,  131
										 ,  57
										 ,  175
										 ,  128
										 ,  211
										 ,  62
										 ,  71
										 ,  137
										 ,  97
										 ,  216
										 ,  29
										 ,  95
										 ,  71
										 ,  118
										 ,  198 } );
			// The container is the host passed to the constructor. If it has no connection point
			// for this id, the failing HRESULT surfaces as an exception, and no list is created.
			m_ConnectionPointContainer.FindConnectionPoint( ref g, out pConn );
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConn;
			// A new, empty sink list is created on every Init call, so it always starts empty
			// alongside a fresh connection point.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		} // Init() の定義終わり
		
		// 指定した IConnectionPointContainer に唯一のコンストラクタ
		public _DSZCAPKIAEvents_EventProvider( Object host )
		{
			// The provider stores only the container here and defers the connection-point lookup
			// to Init. A host that is not a connection-point container fails this cast with
			// InvalidCastException.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) host;
		} // _DSZCAPKIAEvents_EventProvider() の定義終わり
		
		// イベント シンク オブジェクトが所有する参照を削除する
		public void Dispose()
		{
			// The GC.SuppressFinalize call that follows keeps the runtime from running
			// finalization a second time for this object.
			Finalize();
			System.GC.SuppressFinalize(this);
		} // Dispose() の定義終わり
	} // _DSZCAPKIAEvents_EventProvider の定義終わり
} // CallaLix 名前空間の定義終わり
namespace SZPdfReaderLib {
	
	// VB6 用シンク ヘルパー クラス
	[TypeLibType(TypeLibTypeFlags.FHidden),ClassInterface(ClassInterfaceType.None)]
	public sealed class _DSZPdfReaderEvents_SinkHelper: _DSZPdfReaderEvents
	{
		// シンクされたデリゲート関数
		public _DSZPdfReaderEvents_PrepareSignEventHandler            m_PrepareSignDelegate = null;
		
		// イベント _DSZPdfReaderEvents.PrepareSign のメソッド招待
		public void PrepareSign( String bstrFile, ref Int32 nRetStatus )
		{
			// Each sink carries exactly one delegate, and every other slot stays null. The null
			// check therefore makes an event with no handler in this sink a no-op instead of a
			// NullReferenceException.
			if( null != m_PrepareSignDelegate ) {
				// nRetStatus is passed by ref, so any value the handler writes goes back to the
				// event source through the same argument.
				m_PrepareSignDelegate( bstrFile, ref nRetStatus );
			}
		} // PrepareSign() の定義終わり
			
		// シンクされたデリゲート関数
		public _DSZPdfReaderEvents_BeforeSignEventHandler            m_BeforeSignDelegate = null;
		
		// イベント _DSZPdfReaderEvents.BeforeSign のメソッド招待
		public void BeforeSign( Int32 nPrepareWidth, Int32 nPrepareHeight, Int32 nOption, ref Int32 nRetStatus )
		{
			if( null != m_BeforeSignDelegate ) {
				// The three preparation values are passed through unchanged. As with PrepareSign,
				// the handler reports back through the ref status argument.
				m_BeforeSignDelegate( nPrepareWidth, nPrepareHeight, nOption, ref nRetStatus );
			}
		} // BeforeSign() の定義終わり
			
		// シンクされたデリゲート関数
		public _DSZPdfReaderEvents_AfterSignEventHandler            m_AfterSignDelegate = null;
		
		// イベント _DSZPdfReaderEvents.AfterSign のメソッド招待
		public void AfterSign( String bstrFile )
		{
			if( null != m_AfterSignDelegate ) {
				// This callback has a single path argument and no return channel.
				m_AfterSignDelegate( bstrFile );
			}
		} // AfterSign() の定義終わり
			
		// シンクされたデリゲート関数
		public _DSZPdfReaderEvents_WhenTextFoundEventHandler            m_WhenTextFoundDelegate = null;
		
		// イベント _DSZPdfReaderEvents.WhenTextFound のメソッド招待
		public void WhenTextFound( Int32 nLeft, Int32 nTop, Int32 nRight, Int32 nBottom, Int32 nPageNo )
		{
			if( null != m_WhenTextFoundDelegate ) {
				// The four edge coordinates and the page number are forwarded in the order the
				// source supplied them.
				m_WhenTextFoundDelegate( nLeft, nTop, nRight, nBottom, nPageNo );
			}
		} // WhenTextFound() の定義終わり
			
		// シンクされたデリゲート関数
		public _DSZPdfReaderEvents_AfterDeleteSealEventHandler            m_AfterDeleteSealDelegate = null;
		
		// イベント _DSZPdfReaderEvents.AfterDeleteSeal のメソッド招待
		public void AfterDeleteSeal( String bstrFile )
		{
			if( null != m_AfterDeleteSealDelegate ) {
				// This callback only forwards when the AfterDeleteSeal slot was set by
				// add_AfterDeleteSeal.
				m_AfterDeleteSealDelegate( bstrFile );
			}
		} // AfterDeleteSeal() の定義終わり
		
		// クッキー変数
		public int            m_dwCookie = 0;
		
		/// <summary>
		/// Only the provider's add_ methods construct sinks, and each sink is used for exactly one
		/// handler.
		/// </summary>
		internal _DSZPdfReaderEvents_SinkHelper()
		{
		}
	} // _DSZPdfReaderEvents_SinkHelper の定義終わり
	
	// VB6 用シンク ヘルパー プロバイダ
	internal sealed partial class _DSZPdfReaderEvents_EventProvider: _DSZPdfReaderEvents_Event, IDisposable
	{
			
		// 接続ポイントと、それに対応する CookieObject オブジェクト ポインター
		// のリストが先頭に格納されているポインター
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer        m_ConnectionPointContainer = null;
		/// <summary>
		/// A single list serves all five events of this provider. Cleanup in the remove_ methods
		/// therefore depends on how many sinks exist across every event, not on one event alone.
		/// </summary>
		System.Collections.ArrayList              m_aEventSinkHelpers;
			
		// IConnectionPoint ポインター
		System.Runtime.InteropServices.ComTypes.IConnectionPoint  m_ConnectionPoint;
			
		// このクラスを初期化する
		void Init()
		{
			// This receives the connection point for the event interface identified by g.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConn = null;
            // This is the interface id of the reader's event interface. It is passed by ref
            // because FindConnectionPoint takes it that way.
            Guid g = new Guid(new byte[] {  224
										 ,  150
										 ,  22
										 ,  23
										 ,  8
										 ,  125
										 ,  31
										 ,  74
										 ,  159
										 ,  19
										 ,  6
										 ,  123
										 ,  157
										 ,  243
										 ,  18
										 ,  166 } );
			// This call runs lazily from an add_ method while the monitor is held, so two threads
			// cannot both initialize the provider.
			m_ConnectionPointContainer.FindConnectionPoint( ref g, out pConn );
			// m_ConnectionPoint being non-null is what later add_ calls check to skip Init.
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConn;
			// The sink list is created together with the connection point. The two fields are set
			// and cleared as a pair.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		} // Init() の定義終わり
			
		// _DSZPdfReaderEvents のイベント ハンドラー デリゲート
		// を追加する (VB 6 用のシンク オブジェクトに接続する)
		public void add_PrepareSign( _DSZPdfReaderEvents_PrepareSignEventHandler h )
		{
			// Every add_ and remove_ method locks on this same object, so changes to
			// m_ConnectionPoint and the sink list are serialized across all events.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init runs for the first handler ever added and again after the last handler has
				// been removed. The remove_ methods null the connection point in that case.
				if( null == m_ConnectionPoint ) {
					Init();
				}
				// Adding a handler always creates a separate sink, even for the same delegate. For
				// example, adding h twice gives two sinks, two cookies and two calls per event.
				_DSZPdfReaderEvents_SinkHelper pSink = new _DSZPdfReaderEvents_SinkHelper();
				Int32 nCookie;
				// If Advise throws, the sink is never added to the list, and the finally block
				// still releases the lock.
				m_ConnectionPoint.Advise( pSink, out nCookie );
				// デリゲートと共に Sink オブジェクトを保存する
				pSink.m_dwCookie = nCookie;
				// Only the PrepareSign slot is set. This sink then ignores every other event the
				// source sends it.
				pSink.m_PrepareSignDelegate = h;
				m_aEventSinkHelpers.Add( pSink );
			}
			finally
			{
				// The lock is released on every path, including when Init or Advise throws.
				System.Threading.Monitor.Exit(this);
			}
		} // add_PrepareSign() の定義終わり
		
		// _DSZPdfReaderEvents のイベント ハンドラー デリゲート
		// を削除する (VB 6 用のシンク オブジェクトから接続を解除する)
		public void remove_PrepareSign( _DSZPdfReaderEvents_PrepareSignEventHandler h )
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				Int32 nSinkHelperCount;
				Int32 nIndex;
					
				// The list is null before any add and after the last remove, so removing in either
				// state does nothing.
				if( null != m_aEventSinkHelpers )
				{
					// The count is read before the loop. This is sound because the loop breaks
					// right after the single RemoveAt.
					nSinkHelperCount = m_aEventSinkHelpers.Count;
					for( nIndex = 0;  nIndex < nSinkHelperCount;  nIndex++ )
					{
						_DSZPdfReaderEvents_SinkHelper pSink = (_DSZPdfReaderEvents_SinkHelper)m_aEventSinkHelpers[ nIndex ];
						// Delegate Equals matches on both target and method. Only the first
						// matching sink is removed, so a handler added twice needs two remove
						// calls.
						if( null != pSink.m_PrepareSignDelegate &&
							pSink.m_PrepareSignDelegate.Equals( h ) ) {
							// 配列から、このデリゲートとシンク オブジェクトを削除する
							m_aEventSinkHelpers.RemoveAt( nIndex );
								
							// シンク ヘルパー オブジェクトから接続を解除する
							m_ConnectionPoint.Unadvise( pSink.m_dwCookie );
								
							// シンク ヘルパー オブジェクトが見つかって、かつ
							// 削除された場合、格納されている当該イベントに対するイベント
							// ハンドラーは存在していない。
							// それ以上格納されているものが存在していないのであれば、
							// あとかたづけをする
							if( 1 == nSinkHelperCount ) {
								// nSinkHelperCount is the size before removal, so a value of 1
								// means the list is now empty. For example, with two sinks, the
								// first remove keeps the connection. The second remove sees a
								// count of 1, releases the connection point's runtime wrapper and
								// clears both fields.
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stopping after one match removes one registration per call and keeps
							// the loop index valid after RemoveAt.
							break;
						}
					}
				}
			}
			finally
			{
				// An exception from Unadvise or ReleaseComObject still reaches the caller after
				// the lock is released here.
				System.Threading.Monitor.Exit(this);
			}
		} // remove_PrepareSign() の定義終わり
			
		// _DSZPdfReaderEvents のイベント ハンドラー デリゲート
		// を追加する (VB 6 用のシンク オブジェクトに接続する)
		public void add_BeforeSign( _DSZPdfReaderEvents_BeforeSignEventHandler h )
		{
			// This takes the same lock as the other handlers, because they all share one
			// connection point and one list.
			System.Threading.Monitor.Enter(this);
			try
			{
				if( null == m_ConnectionPoint ) {
					Init();
				}
				_DSZPdfReaderEvents_SinkHelper pSink = new _DSZPdfReaderEvents_SinkHelper();
				Int32 nCookie;
				// Each BeforeSign handler is registered under its own cookie.
				m_ConnectionPoint.Advise( pSink, out nCookie );
				// デリゲートと共に Sink オブジェクトを保存する
				pSink.m_dwCookie = nCookie;
				// Only the BeforeSign slot is set, so this sink reacts to BeforeSign alone.
				pSink.m_BeforeSignDelegate = h;
				m_aEventSinkHelpers.Add( pSink );
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} // add_BeforeSign() の定義終わり
		
		// _DSZPdfReaderEvents のイベント ハンドラー デリゲート
		// を削除する (VB 6 用のシンク オブジェクトから接続を解除する)
		public void remove_BeforeSign( _DSZPdfReaderEvents_BeforeSignEventHandler h )
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				Int32 nSinkHelperCount;
				Int32 nIndex;
					
				if( null != m_aEventSinkHelpers )
				{
					nSinkHelperCount = m_aEventSinkHelpers.Count;
					for( nIndex = 0;  nIndex < nSinkHelperCount;  nIndex++ )
					{
						_DSZPdfReaderEvents_SinkHelper pSink = (_DSZPdfReaderEvents_SinkHelper)m_aEventSinkHelpers[ nIndex ];
						// Sinks created for other events have a null BeforeSign slot and are
						// skipped by this test.
						if( null != pSink.m_BeforeSignDelegate &&
							pSink.m_BeforeSignDelegate.Equals( h ) ) {
							// 配列から、このデリゲートとシンク オブジェクトを削除する
							m_aEventSinkHelpers.RemoveAt( nIndex );
								
							// シンク ヘルパー オブジェクトから接続を解除する
							m_ConnectionPoint.Unadvise( pSink.m_dwCookie );
								
							// シンク ヘルパー オブジェクトが見つかって、かつ
							// 削除された場合、格納されている当該イベントに対するイベント
							// ハンドラーは存在していない。
							// それ以上格納されているものが存在していないのであれば、
							// あとかたづけをする
							if( 1 == nSinkHelperCount ) {
								// This cleanup runs only when the removed sink was the last one of
								// any event.
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} // remove_BeforeSign() の定義終わり
			
		// _DSZPdfReaderEvents のイベント ハンドラー デリゲート
		// を追加する (VB 6 用のシンク オブジェクトに接続する)
		public void add_AfterSign( _DSZPdfReaderEvents_AfterSignEventHandler h )
		{
			// The same lazy-initialization rule holds here: the first add_ of any event performs
			// the lookup.
			System.Threading.Monitor.Enter(this);
			try
			{
				if( null == m_ConnectionPoint ) {
					Init();
				}
				_DSZPdfReaderEvents_SinkHelper pSink = new _DSZPdfReaderEvents_SinkHelper();
				Int32 nCookie;
				m_ConnectionPoint.Advise( pSink, out nCookie );
				// デリゲートと共に Sink オブジェクトを保存する
				pSink.m_dwCookie = nCookie;
				// Only the AfterSign slot is set on this sink.
				pSink.m_AfterSignDelegate = h;
				m_aEventSinkHelpers.Add( pSink );
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} // add_AfterSign() の定義終わり
		
		// _DSZPdfReaderEvents のイベント ハンドラー デリゲート
		// を削除する (VB 6 用のシンク オブジェクトから接続を解除する)
		public void remove_AfterSign( _DSZPdfReaderEvents_AfterSignEventHandler h )
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				Int32 nSinkHelperCount;
				Int32 nIndex;
					
				if( null != m_aEventSinkHelpers )
				{
					nSinkHelperCount = m_aEventSinkHelpers.Count;
					for( nIndex = 0;  nIndex < nSinkHelperCount;  nIndex++ )
					{
						_DSZPdfReaderEvents_SinkHelper pSink = (_DSZPdfReaderEvents_SinkHelper)m_aEventSinkHelpers[ nIndex ];
						// The match is found by delegate equality, and only the first equal entry
						// is removed.
						if( null != pSink.m_AfterSignDelegate &&
							pSink.m_AfterSignDelegate.Equals( h ) ) {
							// 配列から、このデリゲートとシンク オブジェクトを削除する
							m_aEventSinkHelpers.RemoveAt( nIndex );
								
							// シンク ヘルパー オブジェクトから接続を解除する
							m_ConnectionPoint.Unadvise( pSink.m_dwCookie );
								
							// シンク ヘルパー オブジェクトが見つかって、かつ
							// 削除された場合、格納されている当該イベントに対するイベント
							// ハンドラーは存在していない。
							// それ以上格納されているものが存在していないのであれば、
							// あとかたづけをする
							if( 1 == nSinkHelperCount ) {
								// This runs when the list held just this one sink before removal.
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} // remove_AfterSign() の定義終わり
			
		// _DSZPdfReaderEvents のイベント ハンドラー デリゲート
		// を追加する (VB 6 用のシンク オブジェクトに接続する)
		public void add_WhenTextFound( _DSZPdfReaderEvents_WhenTextFoundEventHandler h )
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init is shared by all events, so a provider whose first handler was for another
				// event reuses the same connection point.
				if( null == m_ConnectionPoint ) {
					Init();
				}
				_DSZPdfReaderEvents_SinkHelper pSink = new _DSZPdfReaderEvents_SinkHelper();
				Int32 nCookie;
				m_ConnectionPoint.Advise( pSink, out nCookie );
				// デリゲートと共に Sink オブジェクトを保存する
				pSink.m_dwCookie = nCookie;
				// Only the WhenTextFound slot is set, so this sink receives the coordinates and
				// page number for that event only.
				pSink.m_WhenTextFoundDelegate = h;
				m_aEventSinkHelpers.Add( pSink );
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} // add_WhenTextFound() の定義終わり
		
		// _DSZPdfReaderEvents のイベント ハンドラー デリゲート
		// を削除する (VB 6 用のシンク オブジェクトから接続を解除する)
		public void remove_WhenTextFound( _DSZPdfReaderEvents_WhenTextFoundEventHandler h )
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				Int32 nSinkHelperCount;
				Int32 nIndex;
					
				if( null != m_aEventSinkHelpers )
				{
					nSinkHelperCount = m_aEventSinkHelpers.Count;
					for( nIndex = 0;  nIndex < nSinkHelperCount;  nIndex++ )
					{
						_DSZPdfReaderEvents_SinkHelper pSink = (_DSZPdfReaderEvents_SinkHelper)m_aEventSinkHelpers[ nIndex ];
						// Sinks for other events are skipped because their WhenTextFound slot is
						// null.
						if( null != pSink.m_WhenTextFoundDelegate &&
							pSink.m_WhenTextFoundDelegate.Equals( h ) ) {
							// 配列から、このデリゲートとシンク オブジェクトを削除する
							m_aEventSinkHelpers.RemoveAt( nIndex );
								
							// シンク ヘルパー オブジェクトから接続を解除する
							m_ConnectionPoint.Unadvise( pSink.m_dwCookie );
								
							// シンク ヘルパー オブジェクトが見つかって、かつ
							// 削除された場合、格納されている当該イベントに対するイベント
							// ハンドラーは存在していない。
							// それ以上格納されているものが存在していないのであれば、
							// あとかたづけをする
							if( 1 == nSinkHelperCount ) {
								// Releasing the wrapper and nulling the fields makes the next add_
								// call run Init again.
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} // remove_WhenTextFound() の定義終わり
			
		// _DSZPdfReaderEvents のイベント ハンドラー デリゲート
		// を追加する (VB 6 用のシンク オブジェクトに接続する)
		public void add_AfterDeleteSeal( _DSZPdfReaderEvents_AfterDeleteSealEventHandler h )
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// AfterDeleteSeal follows the same add path as the other events: initialize
				// lazily, advise a fresh sink, then record it.
				if( null == m_ConnectionPoint ) {
					Init();
				}
				_DSZPdfReaderEvents_SinkHelper pSink = new _DSZPdfReaderEvents_SinkHelper();
				Int32 nCookie;
				m_ConnectionPoint.Advise( pSink, out nCookie );
				// デリゲートと共に Sink オブジェクトを保存する
				pSink.m_dwCookie = nCookie;
				// Only the AfterDeleteSeal slot is set on this sink.
				pSink.m_AfterDeleteSealDelegate = h;
				m_aEventSinkHelpers.Add( pSink );
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} // add_AfterDeleteSeal() の定義終わり
		
		// _DSZPdfReaderEvents のイベント ハンドラー デリゲート
		// を削除する (VB 6 用のシンク オブジェクトから接続を解除する)
		public void remove_AfterDeleteSeal( _DSZPdfReaderEvents_AfterDeleteSealEventHandler h )
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				Int32 nSinkHelperCount;
				Int32 nIndex;
					
				if( null != m_aEventSinkHelpers )
				{
					nSinkHelperCount = m_aEventSinkHelpers.Count;
					for( nIndex = 0;  nIndex < nSinkHelperCount;  nIndex++ )
					{
						_DSZPdfReaderEvents_SinkHelper pSink = (_DSZPdfReaderEvents_SinkHelper)m_aEventSinkHelpers[ nIndex ];
						// A remove with a delegate that was never added leaves the list and the
						// connection unchanged.
						if( null != pSink.m_AfterDeleteSealDelegate &&
							pSink.m_AfterDeleteSealDelegate.Equals( h ) ) {
							// 配列から、このデリゲートとシンク オブジェクトを削除する
							m_aEventSinkHelpers.RemoveAt( nIndex );
								
							// シンク ヘルパー オブジェクトから接続を解除する
							m_ConnectionPoint.Unadvise( pSink.m_dwCookie );
								
							// シンク ヘルパー オブジェクトが見つかって、かつ
							// 削除された場合、格納されている当該イベントに対するイベント
							// ハンドラーは存在していない。
							// それ以上格納されているものが存在していないのであれば、
							// あとかたづけをする
							if( 1 == nSinkHelperCount ) {
								// The last sink is gone at this point, so the connection point is
								// released.
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} // remove_AfterDeleteSeal() の定義終わり
			
		// 指定した IConnectionPointContainer に唯一のコンストラクタ
		public _DSZPdfReaderEvents_EventProvider( Object host )
		{
			// As in the other providers, only the container is kept here. Nothing is advised until
			// the first add_ call.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) host;
		} // _DSZPdfReaderEvents_EventProvider() の定義終わり
		
		// イベント シンク オブジェクトが所有する参照を削除する
		public void Dispose()
		{
			// This runs in the same order as in the other providers: Finalize first, then
			// suppression of the finalizer.
			Finalize();
			System.GC.SuppressFinalize(this);
		} // Dispose() の定義終わり
	} // _DSZPdfReaderEvents_EventProvider の定義終わり
} // SZPdfReaderLib 名前空間の定義終わり
namespace SZSealReaderLib {
	
	// VB6 用シンク ヘルパー クラス
	[TypeLibType(TypeLibTypeFlags.FHidden),ClassInterface(ClassInterfaceType.None)]
	public sealed class _DSZSealReaderEvents_SinkHelper: _DSZSealReaderEvents
	{
		// クッキー変数
		public int            m_dwCookie = 0;
		
		internal _DSZSealReaderEvents_SinkHelper()
		{
		}
	} // _DSZSealReaderEvents_SinkHelper の定義終わり
	
	// VB6 用シンク ヘルパー プロバイダ
	internal sealed partial class _DSZSealReaderEvents_EventProvider: _DSZSealReaderEvents_Event, IDisposable
	{
			
		// 接続ポイントと、それに対応する CookieObject オブジェクト ポインター
		// のリストが先頭に格納されているポインター
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer        m_ConnectionPointContainer = null;
		/// <summary>
		/// Null until Init runs. Init is the only place in this class that creates the list.
		/// </summary>
		System.Collections.ArrayList              m_aEventSinkHelpers;
			
		// IConnectionPoint ポインター
		System.Runtime.InteropServices.ComTypes.IConnectionPoint  m_ConnectionPoint;
			
		// このクラスを初期化する
		void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConn = null;
            // This is the interface id looked up on the seal reader host's container.
            Guid g = new Guid(new byte[] {  37
										 ,  11
										 ,  225
										 ,  190
										 ,  239
										 ,  155
										 ,  111
										 ,  65
										 ,  139
										 ,  189
										 ,  162
										 ,  162
										 ,  14
										 ,  32
										 ,  197
										 ,  72 } );
			// A host without this connection point makes this call fail before m_ConnectionPoint
			// is set.
			m_ConnectionPointContainer.FindConnectionPoint( ref g, out pConn );
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConn;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		} // Init() の定義終わり
		
		// 指定した IConnectionPointContainer に唯一のコンストラクタ
		public _DSZSealReaderEvents_EventProvider( Object host )
		{
			// Fails with InvalidCastException when host does not implement the container
			// interface.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) host;
		} // _DSZSealReaderEvents_EventProvider() の定義終わり
		
		// イベント シンク オブジェクトが所有する参照を削除する
		public void Dispose()
		{
			// This follows the same Finalize and SuppressFinalize sequence as the other providers.
			Finalize();
			System.GC.SuppressFinalize(this);
		} // Dispose() の定義終わり
	} // _DSZSealReaderEvents_EventProvider の定義終わり
} // SZSealReaderLib 名前空間の定義終わり
namespace TZPDFViewerLib {
	
	// VB6 用シンク ヘルパー クラス
	[TypeLibType(TypeLibTypeFlags.FHidden),ClassInterface(ClassInterfaceType.None)]
	public sealed class _DTZPDFViewerEvents_SinkHelper: _DTZPDFViewerEvents
	{
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_OnTZPdfViewerLoadEventHandler            m_OnTZPdfViewerLoadDelegate = null;
		
		// イベント _DTZPDFViewerEvents.OnTZPdfViewerLoad のメソッド招待
		public void OnTZPdfViewerLoad()
		{
			// All viewer callbacks follow one pattern: forward to the single stored delegate when
			// it is set, and otherwise do nothing.
			if( null != m_OnTZPdfViewerLoadDelegate ) {
				m_OnTZPdfViewerLoadDelegate();
			}
		} // OnTZPdfViewerLoad() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_OnTZPdfOpenedEventHandler            m_OnTZPdfOpenedDelegate = null;
		
		// イベント _DTZPDFViewerEvents.OnTZPdfOpened のメソッド招待
		public void OnTZPdfOpened()
		{
			if( null != m_OnTZPdfOpenedDelegate ) {
				// This callback takes no arguments, so nothing is passed to the handler.
				m_OnTZPdfOpenedDelegate();
			}
		} // OnTZPdfOpened() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_OnTZPdfSignCompleteEventHandler            m_OnTZPdfSignCompleteDelegate = null;
		
		// イベント _DTZPDFViewerEvents.OnTZPdfSignComplete のメソッド招待
		public void OnTZPdfSignComplete()
		{
			if( null != m_OnTZPdfSignCompleteDelegate ) {
				// This is the sign-complete callback. A sink whose slot is null ignores it.
				m_OnTZPdfSignCompleteDelegate();
			}
		} // OnTZPdfSignComplete() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_AfterControlReadyEventHandler            m_AfterControlReadyDelegate = null;
		
		// イベント _DTZPDFViewerEvents.AfterControlReady のメソッド招待
		public void AfterControlReady()
		{
			if( null != m_AfterControlReadyDelegate ) {
				// This runs only on the sink whose AfterControlReady slot was set.
				m_AfterControlReadyDelegate();
			}
		} // AfterControlReady() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_AfterOpenFileEventHandler            m_AfterOpenFileDelegate = null;
		
		// イベント _DTZPDFViewerEvents.AfterOpenFile のメソッド招待
		public void AfterOpenFile()
		{
			if( null != m_AfterOpenFileDelegate ) {
				// The file events carry no arguments here.
				m_AfterOpenFileDelegate();
			}
		} // AfterOpenFile() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_AfterCloseFileEventHandler            m_AfterCloseFileDelegate = null;
		
		// イベント _DTZPDFViewerEvents.AfterCloseFile のメソッド招待
		public void AfterCloseFile()
		{
			if( null != m_AfterCloseFileDelegate ) {
				// The event source gets nothing back from this callback.
				m_AfterCloseFileDelegate();
			}
		} // AfterCloseFile() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_AfterSignPDFEventHandler            m_AfterSignPDFDelegate = null;
		
		// イベント _DTZPDFViewerEvents.AfterSignPDF のメソッド招待
		public void AfterSignPDF()
		{
			if( null != m_AfterSignPDFDelegate ) {
				// This is separate from the Ep_AfterSignPDF callback, and each one has its own
				// slot.
				m_AfterSignPDFDelegate();
			}
		} // AfterSignPDF() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_AfterDelSignatureEventHandler            m_AfterDelSignatureDelegate = null;
		
		// イベント _DTZPDFViewerEvents.AfterDelSignature のメソッド招待
		public void AfterDelSignature()
		{
			if( null != m_AfterDelSignatureDelegate ) {
				// This has no argument, unlike the Ep_ variants that carry a file id.
				m_AfterDelSignatureDelegate();
			}
		} // AfterDelSignature() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_AfterAddCommentEventHandler            m_AfterAddCommentDelegate = null;
		
		// イベント _DTZPDFViewerEvents.AfterAddComment のメソッド招待
		public void AfterAddComment()
		{
			if( null != m_AfterAddCommentDelegate ) {
				// This runs only when the AfterAddComment slot was set.
				m_AfterAddCommentDelegate();
			}
		} // AfterAddComment() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_AfterDelCommentEventHandler            m_AfterDelCommentDelegate = null;
		
		// イベント _DTZPDFViewerEvents.AfterDelComment のメソッド招待
		public void AfterDelComment()
		{
			if( null != m_AfterDelCommentDelegate ) {
				// The handler, if set, is called with no arguments.
				m_AfterDelCommentDelegate();
			}
		} // AfterDelComment() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_AfterUpdateCommentInfoEventHandler            m_AfterUpdateCommentInfoDelegate = null;
		
		// イベント _DTZPDFViewerEvents.AfterUpdateCommentInfo のメソッド招待
		public void AfterUpdateCommentInfo()
		{
			if( null != m_AfterUpdateCommentInfoDelegate ) {
				// This runs only when its slot is set.
				m_AfterUpdateCommentInfoDelegate();
			}
		} // AfterUpdateCommentInfo() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_Ep_AfterDelSignatureEventHandler            m_Ep_AfterDelSignatureDelegate = null;
		
		// イベント _DTZPDFViewerEvents.Ep_AfterDelSignature のメソッド招待
		public void Ep_AfterDelSignature()
		{
			if( null != m_Ep_AfterDelSignatureDelegate ) {
				// This forwards only when the Ep_AfterDelSignature slot holds a delegate.
				m_Ep_AfterDelSignatureDelegate();
			}
		} // Ep_AfterDelSignature() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_Ep_AfterSignPDFEventHandler            m_Ep_AfterSignPDFDelegate = null;
		
		// イベント _DTZPDFViewerEvents.Ep_AfterSignPDF のメソッド招待
		public void Ep_AfterSignPDF()
		{
			if( null != m_Ep_AfterSignPDFDelegate ) {
				// This has no argument and is separate from AfterSignPDF.
				m_Ep_AfterSignPDFDelegate();
			}
		} // Ep_AfterSignPDF() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_Ep_AfterDelCommentEventHandler            m_Ep_AfterDelCommentDelegate = null;
		
		// イベント _DTZPDFViewerEvents.Ep_AfterDelComment のメソッド招待
		public void Ep_AfterDelComment( String bstrFileID )
		{
			if( null != m_Ep_AfterDelCommentDelegate ) {
				// The file id string is passed through exactly as received from the source.
				m_Ep_AfterDelCommentDelegate( bstrFileID );
			}
		} // Ep_AfterDelComment() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_Ep_AfterAddCommentEventHandler            m_Ep_AfterAddCommentDelegate = null;
		
		// イベント _DTZPDFViewerEvents.Ep_AfterAddComment のメソッド招待
		public void Ep_AfterAddComment( String bstrFileID )
		{
			if( null != m_Ep_AfterAddCommentDelegate ) {
				// The file id string is forwarded unchanged.
				m_Ep_AfterAddCommentDelegate( bstrFileID );
			}
		} // Ep_AfterAddComment() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_Ep_AfterControlReadyEventHandler            m_Ep_AfterControlReadyDelegate = null;
		
		// イベント _DTZPDFViewerEvents.Ep_AfterControlReady のメソッド招待
		public void Ep_AfterControlReady()
		{
			if( null != m_Ep_AfterControlReadyDelegate ) {
				// The handler is called with no arguments.
				m_Ep_AfterControlReadyDelegate();
			}
		} // Ep_AfterControlReady() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_Ep_AfterUploadEventHandler            m_Ep_AfterUploadDelegate = null;
		
		// イベント _DTZPDFViewerEvents.Ep_AfterUpload のメソッド招待
		public void Ep_AfterUpload()
		{
			if( null != m_Ep_AfterUploadDelegate ) {
				// This runs only when its slot is set.
				m_Ep_AfterUploadDelegate();
			}
		} // Ep_AfterUpload() の定義終わり
			
		// シンクされたデリゲート関数
		public _DTZPDFViewerEvents_BeforeSignPdfEventHandler            m_BeforeSignPdfDelegate = null;
		
		// イベント _DTZPDFViewerEvents.BeforeSignPdf のメソッド招待
		public void BeforeSignPdf( Object pAttachment )
		{
			if( null != m_BeforeSignPdfDelegate ) {
				// The attachment object is handed to the delegate as received, without any
				// conversion.
				m_BeforeSignPdfDelegate( pAttachment );
			}
		} // BeforeSignPdf() の定義終わり
		
		// クッキー変数
		public int            m_dwCookie = 0;
		
		/// <summary>
		/// The cookie field is filled in by whoever advises this sink and later read to unadvise
		/// it.
		/// </summary>
		internal _DTZPDFViewerEvents_SinkHelper()
		{
		}
	} // _DTZPDFViewerEvents_SinkHelper の定義終わり
} // TZPDFViewerLib 名前空間の定義終わり
