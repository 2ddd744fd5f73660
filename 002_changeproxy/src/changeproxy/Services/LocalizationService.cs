/*
 * Supplies every user-visible text of the app in nine languages from one static table. It also
 * keeps the chosen language and tells WPF bindings and other listeners when that choice changes.
 * Every lookup goes through the string indexer, which maps the selected language code to a column
 * of the table and falls back to the first column, or to the key itself when the key is unknown.
 * Format, the two error translators and the remaining-time formatter all build on that indexer.
 * The single shared instance builds its language list once, with a small vector flag drawn in code
 * for each entry. Changing SelectedLanguage, whether directly, by code or from the pop-up list,
 * raises PropertyChanged for the property and for the indexer, then the LanguageChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ChangeProxy.Shared;

namespace ChangeProxy.Services
{
    /// <summary>
    /// Holds one piece of state shared across the app: the selected language. It reports changes
    /// through INotifyPropertyChanged, so bindings to this object refresh when the language
    /// changes, including bindings that use the indexer. All language-dependent output is computed
    /// on demand from that state; nothing translated is cached, so a lookup after a change always
    /// reflects the new language.
    /// </summary>
    public sealed class LocalizationService : INotifyPropertyChanged
    {
        /// <summary>
        /// This is the only instance, because the constructor is private. Static initializers run
        /// in textual order, so this one runs before Translations below is assigned. The
        /// constructor must therefore not read Translations or call the indexer; during
        /// construction the dictionary field is still null.
        /// </summary>
        public static LocalizationService Instance { get; } = new LocalizationService();
        /// <summary>
        /// Raised only by OnPropertyChanged. That happens twice per real language change: once with
        /// "SelectedLanguage" and once with "Item[]". Handlers run synchronously inside the
        /// SelectedLanguage setter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Maps each text key to an array of strings whose positions follow the fixed order vi, en,
        /// fr, de, es, zh, ja, ko, hi. That order must match the index switch in the indexer and
        /// the order of Languages. Keys ending in Fmt hold composite-format placeholders such as
        /// {0} for Format to fill. A value may contain \n for multi-line text. Keys use the default
        /// ordinal, case-sensitive string comparer, so "tabaccount" does not find "TabAccount".
        /// RotCfgGuideNote contains a literal {key}; string.Format rejects that, so Format returns
        /// such a text unfilled, while the indexer returns it intact.
        /// </summary>
        private static readonly Dictionary<string, string[]> Translations = new()
        {
            // ── 1. KHUNG ĐĂNG NHẬP & TỔNG QUÁT ──
            ["LoginTitle"] = new[] { "Đăng Nhập — ChangeProxy Pro", "Sign In — ChangeProxy Pro", "Connexion — ChangeProxy Pro", "Anmeldung — ChangeProxy Pro", "Iniciar Sesión — ChangeProxy Pro", "登录 — ChangeProxy Pro", "ログイン — ChangeProxy Pro", "로그인 — ChangeProxy Pro", "लॉगिन — ChangeProxy Pro" },
            ["BrandSub"] = new[] { "Hệ Thống Xác Thực Bản Quyền & Quản Lý Proxy", "License Authentication & Proxy Management", "Authentification de licence et gestion de proxy", "Lizenzauthentifizierung & Proxy-Verwaltung", "Autenticación de licencia y gestión de proxy", "授权验证与全局代理管理系统", "ライセンス認証＆プロキシ管理システム", "라이선스 인증 및 프록시 관리 시스템", "लाइसेंस प्रमाणीकरण और प्रॉक्सी प्रबंधन" },
            ["TabAccount"] = new[] { "Tài Khoản & Mật Khẩu", "Account & Password", "Compte & Mot de passe", "Konto & Passwort", "Cuenta y Contraseña", "账号与密码", "アカウント＆パスワード", "계정 및 비밀번호", "खाता और पासवर्ड" },
            ["TabToken"] = new[] { "Đăng Nhập Bằng Token", "Sign In with Token", "Connexion par jeton", "Token-Anmeldung", "Entrar con Token", "令牌登录", "トークンでログイン", "토큰 로그인", "टोकन से लॉगिन" },
            ["Username"] = new[] { "Tên đăng nhập:", "Username:", "Nom d’utilisateur :", "Benutzername:", "Nombre de usuario:", "用户名：", "ユーザー名：", "아이디:", "उपयोगकर्ता नाम:" },
            ["Password"] = new[] { "Mật khẩu:", "Password:", "Mot de passe :", "Passwort:", "Contraseña:", "密码：", "パスワード：", "비밀번호:", "पासवर्ड:" },
            ["ShowPass"] = new[] { "Hiện mật khẩu", "Show password", "Afficher", "Anzeigen", "Mostrar", "显示密码", "表示する", "비밀번호 표시", "पासवर्ड दिखाएं" },
            ["RememberAcc"] = new[] { "Ghi nhớ tài khoản trên máy tính này (Mã hóa bảo mật DPAPI)", "Remember account on this PC (DPAPI Encrypted)", "Mémoriser le compte sur ce PC (Chiffré DPAPI)", "Konto auf diesem PC merken (DPAPI-verschlüsselt)", "Recordar cuenta en esta PC (Cifrado DPAPI)", "在此电脑上记住账号（DPAPI 安全加密）", "このPCにアカウントを記憶（DPAPI暗号化）", "이 PC에 계정 저장 (DPAPI 암호화)", "इस पीसी पर खाता याद रखें (DPAPI एन्क्रिप्टेड)" },
            ["BtnLoginAcc"] = new[] { "ĐĂNG NHẬP HỆ THỐNG", "SIGN IN", "SE CONNECTER", "ANMELDEN", "INICIAR SESIÓN", "登录系统", "ログイン", "시스템 로그인", "लॉगिन करें" },
            ["TokenLabel"] = new[] { "Mã Token bản quyền (Dành cho Customer):", "License Token (For Customers):", "Jeton de licence (Client) :", "Lizenz-Token (Kunde):", "Token de licencia (Cliente):", "授权令牌 (Token)：", "ライセンストークン：", "라이선스 토큰:", "लाइसेंस टोकन:" },
            ["PasteQuick"] = new[] { "📋 Dán Nhanh", "📋 Quick Paste", "📋 Coller", "📋 Einfügen", "📋 Pegar", "📋 快速粘贴", "📋 クイック貼付", "📋 붙여넣기", "📋 पेस्ट करें" },
            ["TokenHint"] = new[] { "Định dạng: CPX-XXXX-XXXX-XXXX-XXXX • Thời hạn bắt đầu tính từ lần đăng nhập đầu tiên.", "Format: CPX-XXXX-XXXX-XXXX-XXXX • Validity starts from your first login.", "Format : CPX-XXXX-XXXX-XXXX-XXXX • Validité dès la première connexion.", "Format: CPX-XXXX-XXXX-XXXX-XXXX • Gültigkeit ab der ersten Anmeldung.", "Formato: CPX-XXXX-XXXX-XXXX-XXXX • Validez desde el primer acceso.", "格式：CPX-XXXX-XXXX-XXXX-XXXX • 有效期自首次登录起计算。", "形式: CPX-XXXX-XXXX-XXXX-XXXX • 初回ログイン時から有効期限開始。", "형식: CPX-XXXX-XXXX-XXXX-XXXX • 첫 로그인 시점부터 유효 기간 시작.", "प्रारूप: CPX-XXXX-XXXX-XXXX-XXXX • वैधता पहले लॉगिन से शुरू होती है।" },
            ["RememberTok"] = new[] { "Lưu Token trên máy tính này để mở nhanh lần sau", "Save Token on this PC for quick access next time", "Enregistrer le jeton sur ce PC", "Token auf diesem PC speichern", "Guardar Token en esta PC", "在此电脑保存令牌以便下次快速打开", "次回素早く開くためにトークンを保存", "다음 빠른 접속을 위해 토큰 저장", "अगली बार त्वरित एक्सेस के लिए टोकन सहेजें" },
            ["BtnLoginTok"] = new[] { "ĐĂNG NHẬP BẰNG TOKEN", "SIGN IN WITH TOKEN", "CONNEXION PAR JETON", "MIT TOKEN ANMELDEN", "ENTRAR CON TOKEN", "使用令牌登录", "トークンでログイン", "토큰으로 로그인", "टोकन से लॉगिन करें" },
            ["SecurityBadge"] = new[] { "Bảo mật RSA-2048 • Chống giả mạo phiên", "RSA-2048 Security • Anti-Tamper Session", "Sécurité RSA-2048 • Anti-falsification", "RSA-2048 Sicherheit • Manipulationsschutz", "Seguridad RSA-2048 • Antifalsificación", "RSA-2048 安全签名 • 防篡改会话", "RSA-2048 セキュリティ • セッション改ざん防止", "RSA-2048 보안 • 세션 위변조 방지", "RSA-2048 सुरक्षा • सत्र छेड़छाड़-रोधी" },
            ["TrialBtnFmt"] = new[] { "🎁 Dùng Thử Miễn Phí {0} Phút ({1})", "🎁 Free {0}-Min Trial ({1})", "🎁 Essai Gratuit {0} Min ({1})", "🎁 {0} Min. Gratis Testen ({1})", "🎁 Prueba Gratis {0} Min ({1})", "🎁 免费试用 {0} 分钟 ({1})", "🎁 {0}分間無料トライアル ({1})", "🎁 {0}분 무료 체험 ({1})", "🎁 {0} मिनट मुफ़्त ट्रायल ({1})" },
            ["TrialModeTest"] = new[] { "Mã Test Google", "Google Test Ad", "Pub Test Google", "Google-Testanzeige", "Anuncio Test Google", "Google 测试广告", "Googleテスト広告", "Google 테스트 광고", "Google टेस्ट विज्ञापन" },
            ["TrialModeLive"] = new[] { "Xem Quảng Cáo", "Watch Ad", "Voir Pub", "Werbung ansehen", "Ver Anuncio", "观看广告", "広告を視聴", "광고 시청", "विज्ञापन देखें" },

            // ── 2. KHUNG QUẢN TRỊ CHÍNH ──
            ["MainSub"] = new[] { "Tự động nhận diện Proxy • Đổi IP Xoay API • An toàn tuyệt đối cho Remote Desktop", "Auto-detect Proxy • API IP Rotation • 100% Safe for Remote Desktop", "Détection auto Proxy • Rotation IP API • 100 % sûr pour Bureau à distance", "Auto-Proxy-Erkennung • API-IP-Rotation • 100% sicher für Remote Desktop", "Detección auto de Proxy • Rotación IP API • 100% seguro para Escritorio Remoto", "自动识别代理 • API 旋转换 IP • 远程桌面 (RDP) 绝对安全", "プロキシ自動認識 • API IP変更 • リモートデスクトップ完全保護", "프록시 자동 인식 • API IP 회전 • 원격 데스크톱(RDP) 완벽 보호", "ऑटो प्रॉक्सी पहचान • API IP रोटेशन • रिमोट डेस्कटॉप के लिए 100% सुरक्षित" },
            ["RdpSafeNormalFmt"] = new[] { "RDP Không Bị Ảnh Hưởng (Port {0})", "RDP Unaffected (Port {0})", "RDP Non Affecté (Port {0})", "RDP Unberührt (Port {0})", "RDP Sin Afectar (Puerto {0})", "RDP 不受影响 (端口 {0})", "RDP 影響なし (Port {0})", "RDP 영향 없음 (포트 {0})", "RDP सुरक्षित (पोर्ट {0})" },
            ["RdpSafeTunFmt"] = new[] { "RDP An Toàn Tuyệt Đối (Port {0})", "RDP 100% Protected (Port {0})", "RDP 100 % Protégé (Port {0})", "RDP 100% Geschützt (Port {0})", "RDP 100% Protegido (Puerto {0})", "RDP 绝对保护 (端口 {0})", "RDP 完全保護中 (Port {0})", "RDP 완벽 보호됨 (포트 {0})", "RDP 100% सुरक्षित (पोर्ट {0})" },
            ["RdpSafeActiveFmt"] = new[] { "RDP Bảo Vệ Chủ Động ({0} phiên • Port {1})", "RDP Actively Pinned ({0} sess • Port {1})", "RDP Protégé ({0} sess • Port {1})", "RDP Aktiv Geschützt ({0} • Port {1})", "RDP Protegido ({0} ses • Puerto {1})", "RDP 主动保护 ({0} 会话 • 端口 {1})", "RDP 保護中 ({0} セッション • Port {1})", "RDP 활성 보호 ({0}세션 • 포트 {1})", "RDP सक्रिय सुरक्षा ({0} • पोर्ट {1})" },
            ["ModeSystem"] = new[] { "⚡ System Proxy (Chuẩn)", "⚡ System Proxy (Standard)", "⚡ Proxy Système", "⚡ System-Proxy", "⚡ Proxy del Sistema", "⚡ 系统代理 (标准)", "⚡ システムプロキシ", "⚡ 시스템 프록시", "⚡ सिस्टम प्रॉक्सी" },
            ["ModeTun"] = new[] { "🌐 Toàn Hệ Thống (TUN)", "🌐 Full System (TUN)", "🌐 Système Complet (TUN)", "🌐 Gesamtsystem (TUN)", "🌐 Todo el Sistema (TUN)", "🌐 全局虚拟网卡 (TUN)", "🌐 システム全体 (TUN)", "🌐 전체 시스템 (TUN)", "🌐 पूर्ण सिस्टम (TUN)" },
            ["ModeHintSys"] = new[] { "Áp dụng cho Trình duyệt & App chuẩn Windows (Siêu nhẹ, tức thì)", "Applies to Browsers & standard Windows apps (Ultra-light, instant)", "Pour navigateurs & apps Windows standard (Ultra-léger, instantané)", "Für Browser & Standard-Windows-Apps (Ultraschnell, sofort)", "Para navegadores y apps estándar de Windows (Ligero e instantáneo)", "适用于浏览器与标准 Windows 应用（超轻量、秒切）", "ブラウザ＆標準Windowsアプリ向け（超軽量・即時切替）", "브라우저 및 표준 Windows 앱 적용 (초경량, 즉시 전환)", "ब्राउज़र और मानक विंडोज़ ऐप्स के लिए (हल्का और तुरंत)" },
            ["ModeHintTun"] = new[] { "Card mạng ảo ép 100% App/Tool/Game qua Proxy (Kèm bảo vệ RDP)", "Virtual TUN adapter forces 100% Apps/Tools/Games via Proxy (RDP Safe)", "Adaptateur TUN virtuel : 100 % Apps/Outils/Jeux via Proxy (RDP protégé)", "Virtueller TUN-Adapter leitet 100% Apps/Tools/Spiele über Proxy (RDP-sicher)", "Adaptador virtual TUN fuerza 100% Apps/Juegos por Proxy (RDP seguro)", "虚拟网卡强制 100% 软件/工具/游戏走代理（含 RDP 保护）", "仮想TUNで全アプリ・ツール・ゲームをプロキシ経由化（RDP保護付）", "가상 TUN 어댑터로 모든 앱/툴/게임 100% 프록시 강제 (RDP 보호)", "वर्चुअल TUN सभी ऐप्स/टूल्स/गेम्स को प्रॉक्सी से जोड़ता है (RDP सुरक्षित)" },
            ["IdentityAccountFmt"] = new[] { "Tài khoản: {0}", "Account: {0}", "Compte : {0}", "Konto: {0}", "Cuenta: {0}", "账号：{0}", "アカウント: {0}", "계정: {0}", "खाता: {0}" },
            ["IdentityTokenFmt"] = new[] { "Token: {0}", "Token: {0}", "Jeton : {0}", "Token: {0}", "Token: {0}", "令牌：{0}", "トークン: {0}", "토큰: {0}", "टोकन: {0}" },
            ["Lifetime"] = new[] { "Vĩnh viễn", "Lifetime", "À vie", "Lebenslang", "De por vida", "永久有效", "無期限", "무제한", "आजीवन" },
            ["Expired"] = new[] { "Đã hết hạn", "Expired", "Expiré", "Abgelaufen", "Expirado", "已过期", "期限切れ", "만료됨", "समाप्त" },
            ["DaysLeftFmt"] = new[] { "HSD: {0} (Còn {1} ngày)", "Exp: {0} ({1} days left)", "Exp : {0} ({1} j restants)", "Bis: {0} (noch {1} Tage)", "Vence: {0} ({1} días)", "到期：{0}（剩余 {1} 天）", "期限: {0}（残り{1}日）", "만료: {0} ({1}일 남음)", "समाप्ति: {0} ({1} दिन शेष)" },
            ["HoursLeftFmt"] = new[] { "HSD: {0} (Còn {1} giờ)", "Exp: {0} ({1} hrs left)", "Exp : {0} ({1} h restantes)", "Bis: {0} (noch {1} Std.)", "Vence: {0} ({1} h)", "到期：{0}（剩余 {1} 小时）", "期限: {0}（残り{1}時間）", "만료: {0} ({1}시간 남음)", "समाप्ति: {0} ({1} घंटे शेष)" },
            ["MinsLeftFmt"] = new[] { "Còn {0} phút", "{0} min left", "{0} min restantes", "Noch {0} Min.", "Quedan {0} min", "剩余 {0} 分钟", "残り {0} 分", "{0}분 남음", "{0} मिनट शेष" },
            ["BtnManageAcc"] = new[] { "Quản Lý Tài Khoản & Token", "Manage Accounts & Tokens", "Comptes & Jetons", "Konten & Tokens", "Cuentas y Tokens", "管理账号与令牌", "アカウント管理", "계정 및 토큰 관리", "खाते और टोकन" },
            ["BtnChangePass"] = new[] { "Đổi Mật Khẩu", "Change Password", "Mot de passe", "Passwort ändern", "Cambiar clave", "修改密码", "パスワード変更", "비밀번호 변경", "पासवर्ड बदलें" },
            ["BtnLogout"] = new[] { "Đăng Xuất", "Sign Out", "Déconnexion", "Abmelden", "Salir", "退出登录", "ログアウト", "로그아웃", "लॉगआउट" },
            ["BadgeOff"] = new[] { "ĐANG TẮT • MẠNG GỐC", "OFF • DIRECT NETWORK", "ARRÊT • RÉSEAU DIRECT", "AUS • DIREKTNETZWERK", "APAGADO • RED DIRECTA", "已关闭 • 原始网络", "オフ • 通常回線", "꺼짐 • 기본 네트워크", "बंद • मूल नेटवर्क" },
            ["BadgeOnSys"] = new[] { "ĐANG BẬT • SYSTEM PROXY", "ACTIVE • SYSTEM PROXY", "ACTIF • PROXY SYSTÈME", "AKTIV • SYSTEM-PROXY", "ACTIVO • PROXY SISTEMA", "已开启 • 系统代理", "有効 • システムプロキシ", "켜짐 • 시스템 프록시", "चालू • सिस्टम प्रॉक्सी" },
            ["BadgeOnTun"] = new[] { "ĐANG BẬT • TUN TOÀN HỆ THỐNG", "ACTIVE • FULL TUN", "ACTIF • TUN COMPLET", "AKTIV • VOLL-TUN", "ACTIVO • TUN COMPLETO", "已开启 • 全局 TUN", "有効 • システム全体TUN", "켜짐 • 전체 시스템 TUN", "चालू • पूर्ण TUN" },
            ["MinToTray"] = new[] { "Ẩn xuống Tray", "Minimize to Tray", "Réduire en barre", "In Tray minimieren", "Minimizar a bandeja", "最小化到托盘", "トレイに格納", "트레이로 최소화", "ट्रे में छुपाएं" },
            ["NoProxySelected"] = new[] { "Chưa chọn Proxy", "No Proxy Selected", "Aucun Proxy sélectionné", "Kein Proxy gewählt", "Sin Proxy seleccionado", "尚未选择代理", "プロキシ未選択", "선택된 프록시 없음", "कोई प्रॉक्सी चयनित नहीं" },
            ["ReadySelectedFmt"] = new[] { "Chưa bật • Sẵn sàng: {0}", "Standby • Ready: {0}", "En veille • Prêt : {0}", "Bereit: {0}", "En espera • Listo: {0}", "未开启 • 就绪：{0}", "待機中 • 準備完了: {0}", "대기 중 • 준비됨: {0}", "तैयार: {0}" },
            ["StatusIdleHint"] = new[] { "Thêm hoặc chọn 1 proxy bên dưới để kích hoạt toàn hệ thống", "Add or select a proxy below to route system traffic", "Ajoutez ou sélectionnez un proxy ci-dessous pour activer", "Fügen Sie unten einen Proxy hinzu oder wählen Sie einen aus", "Añada o seleccione un proxy abajo para activar todo el sistema", "在下方添加或选择一个代理以开启系统转发", "下のリストからプロキシを追加または選択して有効化します", "아래에서 프록시를 추가하거나 선택하여 활성화하세요", "सक्रिय करने के लिए नीचे प्रॉक्सी जोड़ें या चुनें" },
            ["StatusInvalidFormat"] = new[] { "Chuỗi proxy chưa hợp lệ. Định dạng chuẩn: Host:Port:User:Pass[:api_key]", "Invalid proxy string. Standard format: Host:Port:User:Pass[:api_key]", "Format proxy invalide. Standard : Host:Port:User:Pass[:api_key]", "Ungültiges Format. Standard: Host:Port:User:Pass[:api_key]", "Formato inválido. Estándar: Host:Port:User:Pass[:api_key]", "代理格式无效。标准格式：Host:Port:User:Pass[:api_key]", "形式が無効です。標準形式: Host:Port:User:Pass[:api_key]", "형식이 올바르지 않습니다. 표준: Host:Port:User:Pass[:api_key]", "अमान्य प्रारूप। मानक: Host:Port:User:Pass[:api_key]" },
            ["StatusNeedProxy"] = new[] { "Vui lòng thêm ít nhất 1 proxy trước khi bật.", "Please add at least 1 proxy before enabling.", "Veuillez ajouter au moins 1 proxy avant d’activer.", "Bitte zuerst mindestens 1 Proxy hinzufügen.", "Añada al menos 1 proxy antes de activar.", "开启前请至少添加 1 个代理。", "有効化する前に少なくとも1つのプロキシを追加してください。", "켜기 전에 최소 1개의 프록시를 추가하세요.", "चालू करने से पहले कम से कम 1 प्रॉक्सी जोड़ें।" },
            ["StatusDisabledDetail"] = new[] { "Toàn bộ kết nối Windows đã trở về mạng gốc an toàn.", "All Windows connections safely restored to direct network.", "Toutes les connexions Windows sont revenues au réseau direct.", "Alle Windows-Verbindungen laufen wieder über das Originalnetz.", "Todas las conexiones de Windows volvieron a la red original.", "所有 Windows 连接已安全恢复为原始网络。", "すべてのWindows接続が通常の回線に戻りました。", "모든 Windows 연결이 기본 네트워크로 복원되었습니다.", "सभी विंडोज़ कनेक्शन मूल नेटवर्क पर वापस आ गए हैं।" },
            ["StatusStableFmt"] = new[] { "Kết nối ổn định • IP: {0} ({1}) • Ping: {2} ms", "Connected • IP: {0} ({1}) • Ping: {2} ms", "Connecté • IP : {0} ({1}) • Ping : {2} ms", "Verbunden • IP: {0} ({1}) • Ping: {2} ms", "Conectado • IP: {0} ({1}) • Ping: {2} ms", "连接稳定 • IP: {0} ({1}) • 延迟: {2} ms", "接続安定 • IP: {0} ({1}) • Ping: {2} ms", "연결 안정적 • IP: {0} ({1}) • 핑: {2} ms", "स्थिर कनेक्शन • IP: {0} ({1}) • पिंग: {2} ms" },
            ["BtnTurnOn"] = new[] { "⚡ BẬT PROXY NGAY", "⚡ ENABLE PROXY NOW", "⚡ ACTIVER LE PROXY", "⚡ PROXY AKTIVIEREN", "⚡ ACTIVAR PROXY AHORA", "⚡ 立即开启代理", "⚡ プロキシをONにする", "⚡ 지금 프록시 켜기", "⚡ अभी प्रॉक्सी चालू करें" },
            ["BtnTurnOff"] = new[] { "⏹ TẮT PROXY", "⏹ DISABLE PROXY", "⏹ DÉSACTIVER LE PROXY", "⏹ PROXY AUSSCHALTEN", "⏹ DESACTIVAR PROXY", "⏹ 关闭代理", "⏹ プロキシをOFFにする", "⏹ 프록시 끄기", "⏹ प्रॉक्सी बंद करें" },
            ["CardIpHeader"] = new[] { "IP & ĐỘ TRỄ HIỆN TẠI", "CURRENT IP & LATENCY", "IP & LATENCE ACTUELLES", "AKTUELLE IP & LATENZ", "IP Y LATENCIA ACTUAL", "当前 IP 与延迟", "現在のIP＆遅延", "현재 IP 및 지연 시간", "वर्तमान IP और पिंग" },
            ["BtnCheck"] = new[] { "↻ Kiểm tra", "↻ Check", "↻ Vérifier", "↻ Prüfen", "↻ Verificar", "↻ 检测", "↻ 再確認", "↻ 확인", "↻ जाँचें" },
            ["IspLabel"] = new[] { "Nhà mạng: ", "ISP: ", "FAI : ", "Anbieter: ", "ISP: ", "运营商：", "プロバイダ: ", "통신사: ", "नेटवर्क: " },
            ["MacInUseLabel"] = new[] { "MAC đang sử dụng: ", "Active MAC: ", "MAC active : ", "Aktive MAC: ", "MAC en uso: ", "当前 MAC：", "使用中MAC: ", "사용 중인 MAC: ", "सक्रिय MAC: " },
            ["MacOriginalSuffix"] = new[] { "(Gốc)", "(Original)", "(Origine)", "(Original)", "(Original)", "(原始)", "(標準)", "(원본)", "(मूल)" },
            ["MacSpoofedSuffix"] = new[] { "(Giả lập)", "(Spoofed)", "(Simulée)", "(Simuliert)", "(Simulada)", "(伪装)", "(偽装)", "(가상)", "(बदला हुआ)" },
            ["RegionLabel"] = new[] { "Khu vực: ", "Location: ", "Région : ", "Region: ", "Ubicación: ", "地区：", "地域: ", "지역: ", "क्षेत्र: " },
            ["CheckingIp"] = new[] { "Đang kiểm tra...", "Checking...", "Vérification...", "Prüfe...", "Verificando...", "正在检测...", "確認中...", "확인 중...", "जाँच हो रही है..." },
            ["DirectNetSuffix"] = new[] { "(Mạng gốc)", "(Direct)", "(Direct)", "(Direkt)", "(Directo)", "(原始网络)", "(通常回線)", "(기본 네트워크)", "(मूल नेटवर्क)" },
            ["UnknownIp"] = new[] { "Không rõ", "Unknown", "Inconnu", "Unbekannt", "Desconocido", "未知", "不明", "알 수 없음", "अज्ञात" },
            ["ProxyConnErr"] = new[] { "Lỗi kết nối Proxy", "Proxy Error", "Erreur Proxy", "Proxy-Fehler", "Error de Proxy", "代理连接错误", "プロキシ接続エラー", "프록시 연결 오류", "प्रॉक्सी त्रुटि" },
            ["CardSpeedHeader"] = new[] { "TỐC ĐỘ PROXY & XOAY IP TỰ ĐỘNG", "PROXY SPEED & AUTO IP ROTATION", "VITESSE PROXY & ROTATION IP AUTO", "GESCHWINDIGKEIT & AUTO-ROTATION", "VELOCIDAD Y ROTACIÓN IP AUTO", "代理速率与自动旋转换 IP", "通信速度＆自動IP変更", "프록시 속도 및 자동 IP 변경", "प्रॉक्सी स्पीड और ऑटो IP रोटेशन" },
            ["NotTestedYet"] = new[] { "Chưa đo", "Speedtest", "Tester débit", "Speedtest", "Medir vel.", "点击测速", "速度測定", "속도 측정", "स्पीड जांचें" },
            ["TestingSpeed"] = new[] { "Đang đo...", "Testing...", "Test...", "Messe...", "Midiendo...", "测速中...", "測定中...", "측정 중...", "माप रहा है..." },
            ["SpeedErr"] = new[] { "Lỗi đo", "Failed", "Erreur", "Fehler", "Error", "测速失败", "エラー", "오류", "त्रुटि" },
            ["DlLive"] = new[] { "⬇ TẢI XUỐNG (LIVE)", "⬇ DOWNLOAD (LIVE)", "⬇ TÉLÉCHARGEMENT", "⬇ DOWNLOAD (LIVE)", "⬇ DESCARGA (LIVE)", "⬇ 实时下载", "⬇ ダウンロード", "⬇ 다운로드 (실시간)", "⬇ डाउनलोड (लाइव)" },
            ["UlLive"] = new[] { "⬆ TẢI LÊN (LIVE)", "⬆ UPLOAD (LIVE)", "⬆ ENVOI (LIVE)", "⬆ UPLOAD (LIVE)", "⬆ SUBIDA (LIVE)", "⬆ 实时上传", "⬆ アップロード", "⬆ 업로드 (실시간)", "⬆ अपलोड (लाइव)" },
            ["BtnRotateNow"] = new[] { "↻ Đổi IP Ngay", "↻ Rotate IP Now", "↻ Changer l’IP", "↻ IP wechseln", "↻ Rotar IP", "↻ 立即换 IP", "↻ 今すぐIP変更", "↻ 즉시 IP 변경", "↻ अभी IP बदलें" },
            ["AutoRotateChk"] = new[] { "Tự xoay", "Auto", "Auto", "Auto", "Auto", "自动", "自動", "자동", "ऑटो" },
            ["AutoOff"] = new[] { "Đang tắt", "Off", "Arrêt", "Aus", "Apagado", "已关闭", "オフ", "꺼짐", "बंद" },
            ["AutoAfterSecFmt"] = new[] { "Sau {0}s", "In {0}s", "Dans {0}s", "In {0}s", "En {0}s", "{0}秒后", "あと{0}秒", "{0}초 후", "{0}से. बाद" },
            ["WaitSecFmt"] = new[] { "Chờ {0}s", "Wait {0}s", "Att. {0}s", "Warte {0}s", "Esp. {0}s", "等待 {0}s", "待機 {0}s", "{0}초 대기", "{0}से. रुकें" },
            ["InputWatermark"] = new[] { "Host:Port:User:Pass:api_key   (api_key là tùy chọn)", "Host:Port:User:Pass:api_key   (api_key is optional)", "Host:Port:User:Pass:api_key   (api_key facultatif)", "Host:Port:User:Pass:api_key   (api_key optional)", "Host:Port:User:Pass:api_key   (api_key opcional)", "Host:Port:User:Pass:api_key   （api_key 可选）", "Host:Port:User:Pass:api_key   （api_key は任意）", "Host:Port:User:Pass:api_key   (api_key 선택 사항)", "Host:Port:User:Pass:api_key   (api_key वैकल्पिक है)" },
            ["PreviewDefault"] = new[] { "Hỗ trợ: Host:Port:User:Pass:api_key  hoặc  Host:Port:User:Pass (api_key có thể có hoặc không)", "Supported: Host:Port:User:Pass:api_key  or  Host:Port:User:Pass (api_key is optional)", "Supporté : Host:Port:User:Pass:api_key  ou  Host:Port:User:Pass (api_key facultatif)", "Unterstützt: Host:Port:User:Pass:api_key  oder  Host:Port:User:Pass (api_key optional)", "Soporta: Host:Port:User:Pass:api_key  o  Host:Port:User:Pass (api_key opcional)", "支持格式：Host:Port:User:Pass:api_key  或  Host:Port:User:Pass（api_key 可选）", "対応形式: Host:Port:User:Pass:api_key または Host:Port:User:Pass（api_key は任意）", "지원 형식: Host:Port:User:Pass:api_key 또는 Host:Port:User:Pass (api_key 선택 사항)", "समर्थित: Host:Port:User:Pass:api_key या Host:Port:User:Pass (api_key वैकल्पिक)" },
            ["PreviewInvalid"] = new[] { "⚠ Định dạng chưa đúng. Hãy nhập: Host:Port:User:Pass hoặc Host:Port:User:Pass:api_key", "⚠ Invalid format. Enter: Host:Port:User:Pass or Host:Port:User:Pass:api_key", "⚠ Format incorrect. Entrez : Host:Port:User:Pass ou Host:Port:User:Pass:api_key", "⚠ Ungültiges Format. Eingabe: Host:Port:User:Pass oder Host:Port:User:Pass:api_key", "⚠ Formato inválido. Use: Host:Port:User:Pass o Host:Port:User:Pass:api_key", "⚠ 格式不正确。请输入：Host:Port:User:Pass 或 Host:Port:User:Pass:api_key", "⚠ 形式が正しくありません: Host:Port:User:Pass または Host:Port:User:Pass:api_key", "⚠ 형식이 잘못되었습니다: Host:Port:User:Pass 또는 Host:Port:User:Pass:api_key", "⚠ अमान्य प्रारूप: Host:Port:User:Pass या Host:Port:User:Pass:api_key दर्ज करें" },
            ["PreviewSingleFmt"] = new[] { "✓ Đã nhận diện: {0}:{1}  |  {2}  |  {3}", "✓ Detected: {0}:{1}  |  {2}  |  {3}", "✓ Détecté : {0}:{1}  |  {2}  |  {3}", "✓ Erkannt: {0}:{1}  |  {2}  |  {3}", "✓ Detectado: {0}:{1}  |  {2}  |  {3}", "✓ 已识别：{0}:{1}  |  {2}  |  {3}", "✓ 認識完了: {0}:{1}  |  {2}  |  {3}", "✓ 인식됨: {0}:{1}  |  {2}  |  {3}", "✓ पहचाना गया: {0}:{1}  |  {2}  |  {3}" },
            ["PreviewBatchFmt"] = new[] { "✓ Đã nhận diện {0} proxy ({1} có api_key, {2} tĩnh)", "✓ Detected {0} proxies ({1} with api_key, {2} static)", "✓ {0} proxys détectés ({1} avec api_key, {2} statiques)", "✓ {0} Proxys erkannt ({1} mit api_key, {2} statisch)", "✓ {0} proxies detectados ({1} con api_key, {2} estáticos)", "✓ 已识别 {0} 个代理（{1} 个含 api_key，{2} 个静态）", "✓ {0}個のプロキシを認識（api_key付 {1}、固定 {2}）", "✓ 프록시 {0}개 인식됨 (api_key 포함 {1}, 고정 {2})", "✓ {0} प्रॉक्सी पहचाने गए ({1} api_key सहित, {2} स्थिर)" },
            ["NoPassword"] = new[] { "Không mật khẩu", "No Auth", "Sans MDP", "Ohne Auth", "Sin clave", "无密码", "認証なし", "비밀번호 없음", "बिना पासवर्ड" },
            ["HasApiKeyFmt"] = new[] { "✓ Có api_key ({0})", "✓ api_key ({0})", "✓ api_key ({0})", "✓ api_key ({0})", "✓ api_key ({0})", "✓ 含 api_key ({0})", "✓ api_key有 ({0})", "✓ api_key 있음 ({0})", "✓ api_key ({0})" },
            ["NoApiKeyStatic"] = new[] { "Không có api_key (Tĩnh)", "No api_key (Static)", "Sans api_key (Statique)", "Ohne api_key (Statisch)", "Sin api_key (Estático)", "无 api_key（静态）", "api_keyなし（固定）", "api_key 없음 (고정)", "बिना api_key (स्थिर)" },
            ["BtnQuickAdd"] = new[] { "+ Thêm & Áp Dụng", "+ Add & Apply", "+ Ajouter & Activer", "+ Hinzufügen", "+ Añadir y Usar", "+ 添加并启用", "+ 追加して適用", "+ 추가 및 적용", "+ जोड़ें और लागू करें" },
            ["BtnRotateCfg"] = new[] { "⚙ Cấu Hình Link Xoay", "⚙ Rotation API Link", "⚙ Lien API Rotation", "⚙ Rotations-API", "⚙ Link API Rotación", "⚙ 配置旋转链接", "⚙ 回転API設定", "⚙ 회전 링크 설정", "⚙ रोटेशन API लिंक" },
            ["MacBtnLockedServer"] = new[] { "🔒 Fake MAC: Khóa (Win Server)", "🔒 Fake MAC: Locked (Server)", "🔒 Fake MAC : Verrouillé", "🔒 Fake MAC: Gesperrt", "🔒 Fake MAC: Bloqueado", "🔒 伪装 MAC：已锁定 (服务器)", "🔒 Fake MAC: ロック中", "🔒 Fake MAC: 잠김 (서버)", "🔒 Fake MAC: लॉक (सर्वर)" },
            ["MacBtnActiveFmt"] = new[] { "● Fake MAC: ĐANG BẬT ({0})", "● Fake MAC: ON ({0})", "● Fake MAC : ACTIF ({0})", "● Fake MAC: EIN ({0})", "● Fake MAC: ACTIVO ({0})", "● 伪装 MAC：已开启 ({0})", "● Fake MAC: ON ({0})", "● Fake MAC: 켜짐 ({0})", "● Fake MAC: चालू ({0})" },
            ["MacBtnOff"] = new[] { "○ Fake MAC: Tắt", "○ Fake MAC: Off", "○ Fake MAC : Arrêt", "○ Fake MAC: Aus", "○ Fake MAC: Apagado", "○ 伪装 MAC：关闭", "○ Fake MAC: オフ", "○ Fake MAC: 꺼짐", "○ Fake MAC: बंद" },
            ["BtnBulkImport"] = new[] { "📥 Nhập Nhiều Dòng", "📥 Bulk Import", "📥 Import multiple", "📥 Massenimport", "📥 Importar lote", "📥 批量导入", "📥 一括インポート", "📥 대량 가져오기", "📥 बल्क इम्पोर्ट" },
            ["AutoApplyChk"] = new[] { "Tự động bật & áp dụng ngay khi thêm Proxy", "Auto-enable & apply immediately on add", "Activer automatiquement après l’ajout", "Beim Hinzufügen sofort aktivieren", "Activar inmediatamente al añadir", "添加代理后立即自动开启并应用", "追加時に自動で有効化して適用", "추가 시 즉시 자동 활성화", "जोड़ने पर तुरंत लागू करें" },
            ["SavedProxiesHeader"] = new[] { "DANH SÁCH PROXY ĐÃ LƯU", "SAVED PROXY LIST", "LISTE DES PROXYS ENREGISTRÉS", "GESPEICHERTE PROXY-LISTE", "LISTA DE PROXIES GUARDADOS", "已保存的代理列表", "保存済みプロキシ一覧", "저장된 프록시 목록", "सहेजी गई प्रॉक्सी सूची" },
            ["TableSwitchHint"] = new[] { "• Nhấp đúp hoặc bấm 'Dùng' để chuyển Proxy tức thì", "• Double-click or press 'Use' to switch Proxy instantly", "• Double-cliquez ou appuyez sur 'Utiliser' pour basculer", "• Doppelklick oder 'Nutzen' drücken zum sofortigen Wechsel", "• Doble clic o pulse 'Usar' para cambiar al instante", "• 双击或点击“启用”即可秒切代理", "• ダブルクリックまたは「使用」で即時切替", "• 더블 클릭하거나 '사용'을 눌러 즉시 전환", "• तुरंत बदलने के लिए डबल-क्लिक करें या 'उपयोग' दबाएं" },
            ["SearchWatermark"] = new[] { "Tìm kiếm Proxy...", "Search Proxy...", "Rechercher un proxy...", "Proxy suchen...", "Buscar Proxy...", "搜索代理...", "プロキシを検索...", "프록시 검색...", "प्रॉक्सी खोजें..." },
            ["BtnTestAll"] = new[] { "⚡ Kiểm Tra Tất Cả", "⚡ Test All", "⚡ Tout tester", "⚡ Alle testen", "⚡ Probar todos", "⚡ 全部测速", "⚡ すべて測定", "⚡ 전체 테스트", "⚡ सभी जाँचें" },
            ["ColStatus"] = new[] { "TRẠNG THÁI", "STATUS", "STATUT", "STATUS", "ESTADO", "状态", "状態", "상태", "स्थिति" },
            ["ColEndpoint"] = new[] { "TÊN / MÁY CHỦ PROXY", "NAME / PROXY SERVER", "NOM / SERVEUR PROXY", "NAME / PROXY-SERVER", "NOMBRE / SERVIDOR PROXY", "名称 / 代理服务器", "名前 / プロキシサーバー", "이름 / 프록시 서버", "नाम / प्रॉक्सी सर्वर" },
            ["ColAuth"] = new[] { "XÁC THỰC", "AUTH", "AUTH", "AUTH", "ACCESO", "认证账号", "認証", "인증", "प्रमाणीकरण" },
            ["ColExitIp"] = new[] { "IP RA MẠNG / NHÀ MẠNG", "EXIT IP / ISP", "IP DE SORTIE / FAI", "AUSGANGS-IP / ISP", "IP DE SALIDA / ISP", "出口 IP / 运营商", "出口IP / プロバイダ", "출구 IP / 통신사", "एग्जिट IP / ISP" },
            ["ColLatency"] = new[] { "ĐỘ TRỄ", "PING", "PING", "PING", "LATENCIA", "延迟", "遅延", "지연 시간", "पिंग" },
            ["ColApiKey"] = new[] { "API_KEY", "API_KEY", "API_KEY", "API_KEY", "API_KEY", "API_KEY", "API_KEY", "API_KEY", "API_KEY" },
            ["ColActions"] = new[] { "THAO TÁC NHANH", "QUICK ACTIONS", "ACTIONS RAPIDES", "AKTIONEN", "ACCIONES RÁPIDAS", "快捷操作", "クイック操作", "빠른 작업", "त्वरित कार्य" },
            ["RowReady"] = new[] { "Sẵn sàng", "Ready", "Prêt", "Bereit", "Listo", "就绪", "準備完了", "준비됨", "तैयार" },
            ["RowInUse"] = new[] { "● ĐANG DÙNG", "● ACTIVE", "● ACTIF", "● AKTIV", "● ACTIVO", "● 使用中", "● 使用中", "● 사용 중", "● सक्रिय" },
            ["RowNone"] = new[] { "Không có", "None", "Aucun", "Keine", "Ninguno", "无", "なし", "없음", "कोई नहीं" },
            ["LatencyErr"] = new[] { "Lỗi", "Error", "Erreur", "Fehler", "Error", "错误", "エラー", "오류", "त्रुटि" },
            ["BtnUse"] = new[] { "Dùng", "Use", "Utiliser", "Nutzen", "Usar", "启用", "使用", "사용", "उपयोग" },
            ["BtnRotateRow"] = new[] { "↻ Xoay", "↻ Rotate", "↻ Roter", "↻ Drehen", "↻ Rotar", "↻ 换IP", "↻ 変更", "↻ 변경", "↻ बदलें" },
            ["TipCopyRow"] = new[] { "Sao chép Host:Port:User:Pass[:api_key]", "Copy Host:Port:User:Pass[:api_key]", "Copier Host:Port:User:Pass[:api_key]", "Kopieren Host:Port:User:Pass[:api_key]", "Copiar Host:Port:User:Pass[:api_key]", "复制 Host:Port:User:Pass[:api_key]", "コピー Host:Port:User:Pass[:api_key]", "복사 Host:Port:User:Pass[:api_key]", "कॉपी करें Host:Port:User:Pass[:api_key]" },
            ["BtnCancel"] = new[] { "Hủy", "Cancel", "Annuler", "Abbrechen", "Cancelar", "取消", "キャンセル", "취소", "रद्द करें" },
            ["BtnClose"] = new[] { "Đóng", "Close", "Fermer", "Schließen", "Cerrar", "关闭", "閉じる", "닫기", "बंद करें" },
            ["BtnSaveConfig"] = new[] { "Lưu Cấu Hình", "Save Settings", "Enregistrer", "Speichern", "Guardar", "保存配置", "設定を保存", "설정 저장", "सहेजें" },
            ["BtnSaveChanges"] = new[] { "Lưu Thay Đổi", "Save Changes", "Enregistrer", "Änderungen speichern", "Guardar cambios", "保存修改", "変更を保存", "변경사항 저장", "बदलाव सहेजें" },
            ["BulkTitle"] = new[] { "Nhập Hàng Loạt Proxy (Mỗi dòng 1 Proxy)", "Bulk Import Proxies (1 Proxy per line)", "Importation multiple de Proxys (1 par ligne)", "Massenimport von Proxys (1 pro Zeile)", "Importar lote de Proxies (1 por línea)", "批量导入代理（每行 1 个代理）", "プロキシ一括インポート（1行に1プロキシ）", "프록시 대량 가져오기 (줄당 1개)", "बल्क प्रॉक्सी इम्पोर्ट (प्रति पंक्ति 1)" },
            ["BulkHelpNote"] = new[] { "Dán danh sách Proxy (mỗi dòng 1 proxy). Định dạng hỗ trợ:\n• Host:Port:User:Pass:api_key  (Proxy xoay IP có api_key)\n• Host:Port:User:Pass  hoặc  Host:Port  (Proxy tĩnh không cần api_key)", "Paste your Proxy list (1 proxy per line). Supported formats:\n• Host:Port:User:Pass:api_key  (Rotating Proxy with api_key)\n• Host:Port:User:Pass  or  Host:Port  (Static Proxy without api_key)", "Collez votre liste de Proxys (1 par ligne). Formats pris en charge :\n• Host:Port:User:Pass:api_key  (Proxy rotatif avec api_key)\n• Host:Port:User:Pass  ou  Host:Port  (Proxy statique sans api_key)", "Proxy-Liste einfügen (1 Proxy pro Zeile). Unterstützte Formate:\n• Host:Port:User:Pass:api_key  (Rotierender Proxy mit api_key)\n• Host:Port:User:Pass  oder  Host:Port  (Statischer Proxy ohne api_key)", "Pegue su lista de Proxies (1 por línea). Formatos soportados:\n• Host:Port:User:Pass:api_key  (Proxy rotativo con api_key)\n• Host:Port:User:Pass  o  Host:Port  (Proxy estático sin api_key)", "粘贴代理列表（每行 1 个）。支持格式：\n• Host:Port:User:Pass:api_key  （带 api_key 的动态旋转代理）\n• Host:Port:User:Pass  或  Host:Port  （无需 api_key 的静态代理）", "プロキシ一覧を貼り付けてください（1行1件）。対応形式:\n• Host:Port:User:Pass:api_key  （api_key付きローテーションプロキシ）\n• Host:Port:User:Pass  または  Host:Port  （固定プロキシ）", "프록시 목록을 붙여넣으세요 (줄당 1개). 지원 형식:\n• Host:Port:User:Pass:api_key  (api_key가 있는 회전 프록시)\n• Host:Port:User:Pass  또는  Host:Port  (고정 프록시)", "प्रॉक्सी सूची पेस्ट करें (प्रति पंक्ति 1)। समर्थित प्रारूप:\n• Host:Port:User:Pass:api_key  (api_key वाला रोटेटिंग प्रॉक्सी)\n• Host:Port:User:Pass  या  Host:Port  (स्थिर प्रॉक्सी)" },
            ["BulkSaveBtn"] = new[] { "+ Lưu Tất Cả Vào Danh Sách", "+ Save All to List", "+ Tout enregistrer dans la liste", "+ Alle in Liste speichern", "+ Guardar todo en la lista", "+ 全部保存到列表", "+ すべてリストに保存", "+ 목록에 모두 저장", "+ सभी को सूची में सहेजें" },
            ["EditTitleFmt"] = new[] { "Chỉnh Sửa Proxy — {0}", "Edit Proxy — {0}", "Modifier le Proxy — {0}", "Proxy bearbeiten — {0}", "Editar Proxy — {0}", "编辑代理 — {0}", "プロキシ編集 — {0}", "프록시 편집 — {0}", "प्रॉक्सी संपादित करें — {0}" },
            ["EditNameLbl"] = new[] { "Tên hiển thị gợi nhớ:", "Display Name:", "Nom d’affichage :", "Anzeigename:", "Nombre para mostrar:", "显示名称：", "表示名:", "표시 이름:", "प्रदर्शन नाम:" },
            ["EditHostPortLbl"] = new[] { "Host (Máy chủ) & Port (Cổng):", "Host & Port:", "Hôte & Port :", "Host & Port:", "Host y Puerto:", "主机 (Host) 与端口 (Port)：", "ホスト＆ポート:", "호스트 및 포트:", "होस्ट और पोर्ट:" },
            ["EditUserPassLbl"] = new[] { "Tài khoản (User) & Mật khẩu (Pass):", "Username & Password:", "Utilisateur & Mot de passe :", "Benutzername & Passwort:", "Usuario y Contraseña:", "用户名与密码：", "ユーザー名＆パスワード:", "사용자 및 비밀번호:", "उपयोगकर्ता और पासवर्ड:" },
            ["EditApiKeyLbl"] = new[] { "api_key xoay IP (Để trống nếu Proxy tĩnh):", "Rotation api_key (Leave blank for static Proxy):", "api_key de rotation (Vide si proxy statique) :", "Rotations-api_key (Leer lassen bei statischem Proxy):", "api_key de rotación (Vacío si es estático):", "旋转 api_key（静态代理可留空）：", "IP変更用 api_key（固定プロキシは空欄）:", "IP 회전 api_key (고정 프록시는 비워둠):", "रोटेशन api_key (स्थिर प्रॉक्सी के लिए खाली छोड़ें):" },
            ["EditCustomUrlLbl"] = new[] { "Link API Xoay riêng cho Proxy này (Để trống = dùng mẫu chung):", "Custom Rotation API URL (Blank = use global template):", "URL API de rotation dédiée (Vide = modèle global) :", "Eigene Rotations-API-URL (Leer = Standardvorlage):", "URL API de rotación propia (Vacío = usar plantilla global):", "此代理专属旋转 API 链接（留空则使用全局模板）：", "個別回転APIリンク（空欄＝共通テンプレートを使用）:", "개별 회전 API 링크 (비워두면 기본 템플릿 사용):", "कस्टम रोटेशन API लिंक (खाली = डिफ़ॉल्ट टेम्पलेट):" },
            ["RotCfgTitle"] = new[] { "⚙ Cấu Hình Đường Link API Xoay Proxy", "⚙ Configure Proxy Rotation API Link", "⚙ Configurer le lien API de rotation", "⚙ Proxy-Rotations-API konfigurieren", "⚙ Configurar enlace API de rotación", "⚙ 配置代理旋转 API 链接", "⚙ プロキシIP変更APIリンク設定", "⚙ 프록시 회전 API 링크 설정", "⚙ प्रॉक्सी रोटेशन API लिंक कॉन्फ़िगर करें" },
            ["RotCfgLabel"] = new[] { "Đường dẫn API xoay IP chung (Áp dụng cho các Proxy có api_key):", "Global IP Rotation API URL Template (For proxies with api_key):", "Modèle d’URL API de rotation globale (Pour proxys avec api_key) :", "Globale Rotations-API-URL-Vorlage (Für Proxys mit api_key):", "Plantilla global de URL API de rotación (Para proxies con api_key):", "全局 IP 旋转 API 链接模板（适用于带有 api_key 的代理）：", "共通IP変更API URLテンプレート（api_key付きプロキシに適用）:", "공통 IP 회전 API 링크 템플릿 (api_key 보유 프록시용):", "ग्लोबल IP रोटेशन API लिंक टेम्पलेट (api_key वाले प्रॉक्सी हेतु):" },
            ["RotCfgGuideNote"] = new[] { "Hướng dẫn cấu hình (hỗ trợ mọi nhà cung cấp Proxy xoay):\n• Nhập đường dẫn API đổi IP của nhà cung cấp và đặt từ khóa {key} vào vị trí cần điền api_key\n   (Ví dụ: https://domain.com/api/change-ip/{key}  hoặc  https://domain.com/rotate?key={key}).\n• Nếu không ghi {key}, phần mềm tự động nối api_key vào cuối đường dẫn.\n• Nếu dùng nhiều nhà cung cấp cùng lúc, bấm nút Sửa (✎) ở từng dòng Proxy để đặt link riêng.", "Configuration guide (supports all rotating Proxy providers):\n• Enter your provider's IP rotation URL and place {key} where api_key should be inserted\n   (Example: https://domain.com/api/change-ip/{key}  or  https://domain.com/rotate?key={key}).\n• If {key} is omitted, api_key is automatically appended to the end of the URL.\n• If using multiple providers, click Edit (✎) on individual Proxy rows to set a custom URL.", "Guide de configuration (compatible avec tous les fournisseurs) :\n• Entrez l’URL de rotation IP et placez {key} à l’emplacement de l’api_key\n   (Ex : https://domain.com/api/change-ip/{key} ou https://domain.com/rotate?key={key}).\n• Si {key} est omis, l’api_key sera automatiquement ajoutée à la fin.\n• Pour plusieurs fournisseurs, cliquez sur Modifier (✎) sur chaque ligne.", "Konfigurationsanleitung (unterstützt alle Anbieter):\n• Geben Sie die Rotations-URL ein und setzen Sie {key} als Platzhalter für den api_key\n   (z. B. https://domain.com/api/change-ip/{key} oder https://domain.com/rotate?key={key}).\n• Ohne {key} wird der api_key automatisch ans Ende angehängt.\n• Für mehrere Anbieter klicken Sie auf Bearbeiten (✎) in der jeweiligen Zeile.", "Guía de configuración (compatible con todos los proveedores):\n• Ingrese la URL API del proveedor y coloque {key} donde va el api_key\n   (Ej: https://domain.com/api/change-ip/{key} o https://domain.com/rotate?key={key}).\n• Si no incluye {key}, el api_key se añadirá automáticamente al final.\n• Para varios proveedores, pulse Editar (✎) en cada fila.", "配置说明（支持所有动态代理供应商）：\n• 输入供应商换 IP 接口地址，并在需要填入 api_key 的位置写上 {key}\n   （示例：https://domain.com/api/change-ip/{key} 或 https://domain.com/rotate?key={key}）。\n• 若未写 {key}，软件会自动将 api_key 拼接到链接末尾。\n• 同时使用多家供应商时，可点击每行右侧的编辑按钮 (✎) 单独设置。", "設定ガイド（すべてのプロキシプロバイダに対応）:\n• プロバイダのIP変更URLを入力し、api_keyを入れる位置に {key} を記述します\n   （例: https://domain.com/api/change-ip/{key} または https://domain.com/rotate?key={key}）。\n• {key} がない場合は末尾に api_key が自動連結されます。\n• 複数プロバイダ併用時は各行の編集ボタン (✎) から個別設定できます。", "설정 안내 (모든 회전 프록시 공급자 지원):\n• 공급자의 IP 변경 URL을 입력하고 api_key 위치에 {key}를 넣으세요\n   (예: https://domain.com/api/change-ip/{key} 또는 https://domain.com/rotate?key={key}).\n• {key}가 없으면 URL 끝에 api_key가 자동으로 추가됩니다.\n• 여러 공급자를 함께 쓸 경우 각 행의 편집(✎) 버튼에서 개별 설정하세요.", "कॉन्फ़िगरेशन गाइड (सभी रोटेटिंग प्रॉक्सी प्रदाताओं के लिए):\n• प्रदाता का IP बदलने वाला URL दर्ज करें और api_key की जगह {key} लिखें\n   (उदा: https://domain.com/api/change-ip/{key} या https://domain.com/rotate?key={key})।\n• यदि {key} नहीं लिखा है, तो api_key स्वतः अंत में जुड़ जाएगा।\n• अलग-अलग प्रदाताओं के लिए प्रत्येक पंक्ति में (✎) दबाकर अलग लिंक सेट करें।" },
            ["ChgPassTitle"] = new[] { "Đổi Mật Khẩu Tài Khoản Cá Nhân", "Change Account Password", "Changer le mot de passe", "Kontopasswort ändern", "Cambiar contraseña", "修改个人账号密码", "アカウントパスワード変更", "계정 비밀번호 변경", "खाता पासवर्ड बदलें" },
            ["ChgPassCur"] = new[] { "Mật khẩu hiện tại:", "Current password:", "Mot de passe actuel :", "Aktuelles Passwort:", "Contraseña actual:", "当前密码：", "現在のパスワード:", "현재 비밀번호:", "वर्तमान पासवर्ड:" },
            ["ChgPassNew"] = new[] { "Mật khẩu mới (ít nhất 6 ký tự):", "New password (min 6 characters):", "Nouveau mot de passe (min 6 car.) :", "Neues Passwort (mind. 6 Zeichen):", "Nueva contraseña (mín. 6 caracteres):", "新密码（至少 6 位字符）：", "新しいパスワード（6文字以上）:", "새 비밀번호 (최소 6자):", "नया पासवर्ड (कम से कम 6 अक्षर):" },
            ["LogsHeader"] = new[] { "NHẬT KÝ HỆ THỐNG & API XOAY IP", "SYSTEM & IP ROTATION LOGS", "JOURNAUX SYSTÈME & ROTATION IP", "SYSTEM- & IP-ROTATIONSPROTOKOLL", "REGISTRO DEL SISTEMA Y ROTACIÓN IP", "系统与 IP 旋转日志", "システム＆IP変更ログ", "시스템 및 IP 회전 로그", "सिस्टम और IP रोटेशन लॉग" },
            ["BtnClearLog"] = new[] { "Xóa log", "Clear", "Effacer", "Leeren", "Borrar", "清空日志", "ログ消去", "로그 지우기", "लॉग साफ़ करें" },

            // ── 3. NHẬT KÝ CHẠY NGẦM ──
            ["AdminYes"] = new[] { "Có", "Yes", "Oui", "Ja", "Sí", "是", "はい", "예", "हाँ" },
            ["AdminNo"] = new[] { "Không", "No", "Non", "Nein", "No", "否", "いいえ", "아니요", "नहीं" },
            ["LogInitFmt"] = new[] { "Khởi tạo thành công cổng Local Forwarder 127.0.0.1:{0} | Quyền Admin: {1}", "Initialized Local Forwarder 127.0.0.1:{0} | Admin Privilege: {1}", "Forwarder local 127.0.0.1:{0} initialisé | Droits Admin : {1}", "Lokaler Forwarder 127.0.0.1:{0} gestartet | Admin-Rechte: {1}", "Forwarder local 127.0.0.1:{0} iniciado | Permiso Admin: {1}", "本地转发端口 127.0.0.1:{0} 初始化成功 | 管理员权限：{1}", "ローカルフォワーダ 127.0.0.1:{0} 起動完了 | 管理者権限: {1}", "로컬 포워더 127.0.0.1:{0} 초기화 완료 | 관리자 권한: {1}", "लोकल फॉरवर्डर 127.0.0.1:{0} प्रारंभ | एडमिन अधिकार: {1}" },
            ["LogSavedProxiesFmt"] = new[] { "Đã lưu danh sách Proxy (+{0} mới, {1} cập nhật).", "Saved Proxy list (+{0} added, {1} updated).", "Liste Proxy enregistrée (+{0} ajoutés, {1} mis à jour).", "Proxy-Liste gespeichert (+{0} neu, {1} aktualisiert).", "Lista Proxy guardada (+{0} nuevos, {1} actualizados).", "已保存代理列表（新增 {0} 个，更新 {1} 个）。", "プロキシ一覧を保存しました（新規 +{0}、更新 {1}）。", "프록시 목록 저장 완료 (+{0} 추가, {1} 업데이트).", "प्रॉक्सी सूची सहेजी गई (+{0} नए, {1} अपडेटेड)।" },
            ["LogAppliedProxyFmt"] = new[] { "Đã áp dụng Proxy toàn hệ thống: {0}", "Applied system-wide Proxy: {0}", "Proxy système activé : {0}", "Systemweiter Proxy aktiviert: {0}", "Proxy aplicado en el sistema: {0}", "已应用系统全局代理：{0}", "システムプロキシを適用しました: {0}", "시스템 프록시 적용 완료: {0}", "सिस्टम प्रॉक्सी लागू किया गया: {0}" },
            ["LogDisabledProxy"] = new[] { "Đã tắt Proxy và khôi phục cấu hình mạng gốc.", "Disabled Proxy and restored direct network settings.", "Proxy désactivé et réseau d’origine restauré.", "Proxy deaktiviert und Originalnetz wiederhergestellt.", "Proxy desactivado y red original restaurada.", "已关闭代理并恢复原始网络配置。", "プロキシを停止し、通常のネットワーク設定を復元しました。", "프록시를 끄고 기본 네트워크 설정을 복원했습니다.", "प्रॉक्सी बंद किया गया और मूल नेटवर्क बहाल हुआ।" },
            ["LogDeletedProxyFmt"] = new[] { "Đã xóa proxy {0}", "Deleted proxy {0}", "Proxy supprimé : {0}", "Proxy gelöscht: {0}", "Proxy eliminado: {0}", "已删除代理 {0}", "プロキシを削除しました: {0}", "프록시 삭제됨: {0}", "प्रॉक्सी हटाया गया: {0}" },
            ["LogRotatingFmt"] = new[] { "Đang gửi yêu cầu xoay IP: {0}", "Sending IP rotation request: {0}", "Envoi de la requête de rotation IP : {0}", "Sende IP-Rotationsanfrage: {0}", "Enviando solicitud de rotación IP: {0}", "正在发送换 IP 请求：{0}", "IP変更リクエスト送信中: {0}", "IP 변경 요청 전송 중: {0}", "IP रोटेशन अनुरोध भेजा जा रहा है: {0}" },
            ["LogRotateOkFmt"] = new[] { "✓ Đổi IP thành công: {0}", "✓ IP rotated successfully: {0}", "✓ IP changée avec succès : {0}", "✓ IP erfolgreich gewechselt: {0}", "✓ IP rotada con éxito: {0}", "✓ 更换 IP 成功：{0}", "✓ IP変更成功: {0}", "✓ IP 변경 성공: {0}", "✓ IP सफलतापूर्वक बदला गया: {0}" },
            ["LogRotateFailFmt"] = new[] { "⚠ Chưa đổi được IP ({0}): {1}", "⚠ IP rotation pending ({0}): {1}", "⚠ Rotation IP non effectuée ({0}) : {1}", "⚠ IP-Wechsel fehlgeschlagen ({0}): {1}", "⚠ No se pudo rotar IP ({0}): {1}", "⚠ 暂未更换 IP ({0})：{1}", "⚠ IP変更未完了 ({0}): {1}", "⚠ IP 변경 실패 ({0}): {1}", "⚠ IP नहीं बदला ({0}): {1}" },
            ["LogIpOkFmt"] = new[] { "IP hiện tại qua {0}: {1} | {2} | {3} ms", "Current IP via {0}: {1} | {2} | {3} ms", "IP actuelle via {0} : {1} | {2} | {3} ms", "Aktuelle IP über {0}: {1} | {2} | {3} ms", "IP actual vía {0}: {1} | {2} | {3} ms", "当前通过 {0} 的 IP：{1} | {2} | {3} ms", "{0} 経由の現在IP: {1} | {2} | {3} ms", "{0} 경유 현재 IP: {1} | {2} | {3} ms", "{0} के माध्यम से वर्तमान IP: {1} | {2} | {3} ms" },
            ["LogProxyErrFmt"] = new[] { "⚠ Proxy {0} phản hồi lỗi: {1}", "⚠ Proxy {0} error: {1}", "⚠ Erreur du proxy {0} : {1}", "⚠ Proxy {0} Fehler: {1}", "⚠ Error en proxy {0}: {1}", "⚠ 代理 {0} 响应错误：{1}", "⚠ プロキシ {0} エラー: {1}", "⚠ 프록시 {0} 오류: {1}", "⚠ प्रॉक्सी {0} त्रुटि: {1}" },
            ["LogTestingAllFmt"] = new[] { "Đang kiểm tra đồng loạt {0} proxy...", "Testing all {0} proxies...", "Test des {0} proxys en cours...", "Teste alle {0} Proxys...", "Probando {0} proxies...", "正在批量检测 {0} 个代理...", "{0}個のプロキシを一括測定中...", "{0}개 프록시 일괄 테스트 중...", "सभी {0} प्रॉक्सी जाँचे जा रहे हैं..." },
            ["LogTestedAllOk"] = new[] { "✓ Đã kiểm tra xong toàn bộ danh sách Proxy.", "✓ Completed testing all Proxies.", "✓ Test de tous les proxys terminé.", "✓ Alle Proxys wurden geprüft.", "✓ Prueba de todos los proxies completada.", "✓ 全部代理检测完成。", "✓ すべてのプロキシの測定が完了しました。", "✓ 전체 프록시 테스트 완료.", "✓ सभी प्रॉक्सी की जाँच पूरी हुई।" },
            ["LogAutoRotateOnFmt"] = new[] { "Đã bật Tự động xoay IP mỗi {0} giây.", "Enabled Auto IP Rotation every {0}s.", "Rotation IP auto activée toutes les {0}s.", "Auto-IP-Rotation alle {0}s aktiviert.", "Rotación IP automática cada {0}s activada.", "已开启每 {0} 秒自动更换 IP。", "{0}秒ごとの自動IP変更を有効にしました。", "{0}초마다 자동 IP 변경 켜짐.", "हर {0} सेकंड में ऑटो IP रोटेशन चालू।" },
            ["LogAutoRotateOff"] = new[] { "Đã tắt Tự động xoay IP.", "Disabled Auto IP Rotation.", "Rotation IP auto désactivée.", "Auto-IP-Rotation deaktiviert.", "Rotación IP automática desactivada.", "已关闭自动更换 IP。", "自動IP変更をオフにしました。", "자동 IP 변경 꺼짐.", "ऑटो IP रोटेशन बंद।" },
            ["LogCopiedIpFmt"] = new[] { "Đã sao chép IP: {0}", "Copied IP: {0}", "IP copiée : {0}", "IP kopiert: {0}", "IP copiada: {0}", "已复制 IP：{0}", "IPをコピーしました: {0}", "IP 복사됨: {0}", "IP कॉपी किया गया: {0}" },
            ["LogCopiedProxyFmt"] = new[] { "Đã sao chép cấu hình Proxy: {0}", "Copied Proxy line: {0}", "Ligne Proxy copiée : {0}", "Proxy-Zeile kopiert: {0}", "Línea Proxy copiada: {0}", "已复制代理配置：{0}", "プロキシ設定をコピーしました: {0}", "프록시 설정 복사됨: {0}", "प्रॉक्सी कॉन्फ़िग कॉपी किया गया: {0}" },
            ["LogMacRestoredFmt"] = new[] { "Đã tắt Giả lập MAC và khôi phục địa chỉ MAC gốc ({0}).", "Disabled MAC Spoofing and restored original MAC ({0}).", "Simulation MAC désactivée et MAC d’origine restaurée ({0}).", "MAC-Spoofing deaktiviert und Original-MAC wiederhergestellt ({0}).", "Simulación MAC desactivada y MAC original restaurada ({0}).", "已关闭伪装 MAC 并恢复原始 MAC 地址 ({0})。", "MAC偽装をオフにし、標準MACアドレス ({0}) を復元しました。", "가상 MAC을 끄고 원본 MAC 주소({0})를 복원했습니다.", "MAC स्पूफिंग बंद किया गया और मूल MAC ({0}) बहाल हुआ।" },
            ["LogMacBlockedServerFmt"] = new[] { "Mặc định khóa Giả lập MAC trên {0} để bảo vệ kết nối từ xa.", "MAC Spoofing is locked by default on {0} to protect remote connectivity.", "Simulation MAC verrouillée par défaut sur {0}.", "MAC-Spoofing ist auf {0} standardmäßig gesperrt.", "Simulación MAC bloqueada por defecto en {0}.", "{0} 系统默认锁定伪装 MAC 功能以保障远程安全。", "{0} ではリモート接続保護のためMAC偽装がロックされています。", "{0}에서는 원격 연결 보호를 위해 가상 MAC이 잠겨 있습니다.", "रिमोट कनेक्शन सुरक्षा हेतु {0} पर MAC स्पूफिंग लॉक है।" },

            // ── 4. HỘP THOẠI MAC SPOOFING ──
            ["MacDlgTitle"] = new[] { "Giả Lập Địa Chỉ MAC (MAC Spoofing) & Bảo Vệ An Toàn", "MAC Address Spoofing & Safety Protection", "Simulation d’Adresse MAC (MAC Spoofing) & Sécurité", "MAC-Adress-Spoofing & Sicherheits-Schutz", "Simulación de Dirección MAC (MAC Spoofing) y Seguridad", "虚拟伪装 MAC 地址 (MAC Spoofing) 与安全保护", "MACアドレス偽装 (MAC Spoofing) ＆ 安全保護", "가상 MAC 주소 변경 (MAC Spoofing) 및 안전 보호", "MAC पता स्पूफिंग (MAC Spoofing) और सुरक्षा" },
            ["MacWarnHeader"] = new[] { "⚠ CẢNH BÁO QUAN TRỌNG KHI SỬ DỤNG TRÊN VPS / REMOTE DESKTOP", "⚠ CRITICAL WARNING WHEN USING ON VPS / REMOTE DESKTOP (RDP)", "⚠ AVERTISSEMENT CRITIQUE SUR VPS / BUREAU À DISTANCE (RDP)", "⚠ WICHTIGE WARNUNG BEI NUTZUNG AUF VPS / REMOTE DESKTOP (RDP)", "⚠ ADVERTENCIA CRÍTICA AL USAR EN VPS / ESCRITORIO REMOTO (RDP)", "⚠ 在 VPS / 远程桌面 (RDP) 上使用的重要安全警告", "⚠ VPS / リモートデスクトップ (RDP) 利用時の重大な警告", "⚠ VPS / 원격 데스크톱 (RDP) 사용 시 중요 경고", "⚠ VPS / रिमोट डेस्कटॉप (RDP) पर उपयोग करते समय महत्वपूर्ण चेतावनी" },
            ["MacWarnBody"] = new[] { "• TUYỆT ĐỐI KHÔNG sử dụng tính năng đổi địa chỉ MAC trên VPS điều khiển từ xa (Remote Desktop / RDP). Hầu hết nhà cung cấp VPS bật bộ lọc chống giả mạo MAC (MAC Filtering) — đổi MAC sẽ làm VPS MẤT MẠNG VÀ ĐỨT KẾT NỐI REMOTE NGAY LẬP TỨC.\n• Mặc định tính năng này luôn ở trạng thái KHÔNG BẬT khi mở phần mềm.\n• Khi đóng/tắt phần mềm, nút thay đổi MAC tự động trở về KHÔNG BẬT và khôi phục lại địa chỉ MAC gốc.\n• Trên hệ điều hành Windows Server, tính năng này mặc định KHÔNG CHO BẬT để an toàn tuyệt đối.", "• NEVER enable MAC Address Spoofing on a remote VPS (Remote Desktop / RDP). Most VPS providers enforce strict MAC Filtering — changing the MAC will IMMEDIATELY DROP NETWORK ACCESS AND DISCONNECT YOUR RDP SESSION.\n• By default, this feature always starts in the OFF state when opening the app.\n• When closing the app, MAC Spoofing automatically turns OFF and restores your original hardware MAC address.\n• On Windows Server OS, this feature is LOCKED BY DEFAULT for 100% remote safety.", "• N’UTILISEZ JAMAIS le changement d’adresse MAC sur un VPS à distance (RDP). La plupart des hébergeurs filtrent les adresses MAC — modifier la MAC COUPERA IMMÉDIATEMENT LE RÉSEAU ET VOTRE CONNEXION RDP.\n• Par défaut, cette fonction est toujours DÉSACTIVÉE au démarrage.\n• À la fermeture du logiciel, l’adresse MAC d’origine est automatiquement restaurée.\n• Sur Windows Server, cette fonction est VERROUILLÉE PAR DÉFAUT par sécurité.", "• NIEMALS MAC-Spoofing auf einem Remote-VPS (RDP) aktivieren! Fast alle VPS-Anbieter nutzen MAC-Filterung — eine Änderung TRENNT SOFORT DAS NETZWERK UND IHRE RDP-VERBINDUNG.\n• Standardmäßig ist diese Funktion beim Programmstart immer AUSGESCHALTET.\n• Beim Beenden wird automatisch die ursprüngliche Hardware-MAC-Adresse wiederhergestellt.\n• Unter Windows Server ist diese Funktion zur Sicherheit STANDARDMÄSSIG GESPERRT.", "• NUNCA active el cambio de dirección MAC en un VPS remoto (RDP). La mayoría de proveedores aplican filtrado MAC — cambiarla CORTARÁ LA RED Y DESCONECTARÁ SU SESIÓN REMOTA AL INSTANTE.\n• Por defecto, esta función siempre inicia DESACTIVADA al abrir el programa.\n• Al cerrar la aplicación, se restaura automáticamente la dirección MAC original.\n• En Windows Server, esta función está BLOQUEADA POR DEFECTO para total seguridad.", "• 严禁在远程控制的 VPS 服务器 (Remote Desktop / RDP) 上开启更改 MAC 地址功能！绝大多数云/VPS 服务商启用了防伪装过滤 (MAC Filtering) —— 更改 MAC 会导致服务器立即断网并永久失去远程连接。\n• 软件每次启动时，此功能默认始终处于“未开启”状态。\n• 关闭或退出软件时，会自动关闭伪装并恢复网卡原始物理 MAC 地址。\n• 在 Windows Server 服务器系统上，此功能默认强制锁定禁用以确保绝对安全。", "• リモート接続中のVPS（Remote Desktop / RDP）では絶対にMACアドレス変更を使用しないでください。多くのVPS事業者はMACフィルタリングを有効にしており、変更すると即座に通信が遮断されRDP接続が切断されます。\n• 起動時、この機能は常に「オフ」の状態になっています。\n• アプリ終了時には自動的に「オフ」に戻り、元のMACアドレスへ復元されます。\n• Windows Server OSでは安全のためデフォルトでロック（有効化不可）されています。", "• 원격 제어 중인 VPS(원격 데스크톱 / RDP)에서는 절대 MAC 주소 변경 기능을 사용하지 마세요! 대부분의 VPS 제공업체는 MAC 필터링을 사용하므로 변경 즉시 네트워크가 차단되고 원격 연결이 끊어집니다.\n• 프로그램 시작 시 이 기능은 항상 '꺼짐' 상태로 시작됩니다.\n• 프로그램 종료 시 자동으로 '꺼짐'으로 돌아가며 원래의 하드웨어 MAC 주소로 복구됩니다.\n• Windows Server 운영체제에서는 완벽한 안전을 위해 기본적으로 잠금 처리되어 있습니다.", "• रिमोट VPS (Remote Desktop / RDP) पर कभी भी MAC पता बदलने की सुविधा का उपयोग न करें। अधिकांश VPS प्रदाता MAC फ़िल्टरिंग लागू करते हैं — MAC बदलने से तुरंत नेटवर्क बंद हो जाएगा और रिमोट कनेक्शन टूट जाएगा।\n• ऐप खोलने पर यह सुविधा डिफ़ॉल्ट रूप से हमेशा बंद (OFF) रहती है।\n• ऐप बंद करने पर यह स्वतः बंद हो जाती है और मूल MAC पता बहाल कर देती है।\n• Windows Server पर पूर्ण सुरक्षा के लिए यह सुविधा डिफ़ॉल्ट रूप से लॉक रहती है।" },
            ["MacStateLocked"] = new[] { "ĐÃ KHÓA AN TOÀN (Mặc định chặn trên Windows Server)", "LOCKED FOR SAFETY (Blocked by default on Windows Server)", "VERROUILLÉ PAR SÉCURITÉ (Bloqué sur Windows Server)", "SICHERHEITSSPERRE AKTIV (Auf Windows Server blockiert)", "BLOQUEADO POR SEGURIDAD (En Windows Server)", "已安全锁定（Windows Server 默认禁止开启）", "安全ロック中（Windows Serverでは標準で無効）", "안전 잠금됨 (Windows Server 기본 차단)", "सुरक्षा हेतु लॉक (Windows Server पर डिफ़ॉल्ट ब्लॉक)" },
            ["MacStateOn"] = new[] { "ĐANG BẬT (Tự tắt & khôi phục khi đóng phần mềm)", "ENABLED (Auto-restores original MAC on exit)", "ACTIF (Restaure la MAC d’origine à la fermeture)", "AKTIVIERT (Stellt Original-MAC beim Beenden wieder her)", "ACTIVO (Restaura la MAC original al salir)", "已开启（关闭软件时自动关闭并恢复原始 MAC）", "有効（アプリ終了時に自動で元のMACへ復元）", "켜짐 (프로그램 종료 시 원본 MAC 자동 복원)", "चालू है (ऐप बंद करने पर मूल MAC स्वतः बहाल होगा)" },
            ["MacStateOff"] = new[] { "KHÔNG BẬT (Mặc định an toàn)", "OFF (Safe default)", "DÉSACTIVÉ (Sécurité par défaut)", "AUSGESCHALTET (Sicherer Standard)", "DESACTIVADO (Seguro por defecto)", "未开启（默认安全状态）", "オフ（標準の安全状態）", "꺼짐 (기본 안전 상태)", "बंद है (सुरक्षित डिफ़ॉल्ट)" },
            ["MacInfoFmt"] = new[] { "Hệ điều hành   : {0}\nCard mạng chính: {1}\nMAC hiện tại   : {2}\nTrạng thái     : {3}", "Operating System : {0}\nPrimary Adapter  : {1}\nCurrent MAC      : {2}\nSpoofing Status  : {3}", "Système (OS)     : {0}\nCarte réseau     : {1}\nMAC actuelle     : {2}\nStatut           : {3}", "Betriebssystem   : {0}\nNetzwerkadapter  : {1}\nAktuelle MAC     : {2}\nStatus           : {3}", "Sistema Operativo: {0}\nAdaptador de red : {1}\nMAC actual       : {2}\nEstado           : {3}", "操作系统   : {0}\n主物理网卡 : {1}\n当前 MAC   : {2}\n当前状态   : {3}", "OS             : {0}\nメインアダプタ : {1}\n現在のMAC      : {2}\nステータス     : {3}", "운영체제       : {0}\n기본 네트워크  : {1}\n현재 MAC 주소  : {2}\n상태           : {3}", "ऑपरेटिंग सिस्टम : {0}\nमुख्य नेटवर्क कार्ड: {1}\nवर्तमान MAC    : {2}\nस्थिति         : {3}" },
            ["MacServerLockNoticeFmt"] = new[] { "🔒 Phát hiện hệ điều hành {0}: Tính năng thay đổi địa chỉ MAC đã được KHÓA MẶC ĐỊNH (Không cho bật) để đảm bảo kết nối Remote Desktop và mạng Server luôn an toàn 100%.", "🔒 Detected {0}: MAC Address Spoofing is LOCKED BY DEFAULT (cannot be enabled) to guarantee 100% safety for Remote Desktop (RDP) and Server networking.", "🔒 {0} détecté : La simulation d’adresse MAC est VERROUILLÉE PAR DÉFAUT afin de garantir une sécurité totale de votre connexion Bureau à distance (RDP) et du réseau serveur.", "🔒 {0} erkannt: MAC-Spoofing ist STANDARDMÄSSIG GESPERRT, um Ihre Remote-Desktop-Verbindung (RDP) und das Server-Netzwerk zu 100 % zu schützen.", "🔒 Se detectó {0}: La simulación de dirección MAC está BLOQUEADA POR DEFECTO para garantizar el 100% de seguridad en Escritorio Remoto (RDP) y la red del servidor.", "🔒 检测到 {0}：伪装更改 MAC 地址功能已被默认强制锁定（禁止开启），以 100% 保障远程桌面 (RDP) 与服务器网络永不掉线。", "🔒 {0} を検出しました: リモートデスクトップ (RDP) およびサーバー通信の安全を100%保護するため、MACアドレス変更機能はデフォルトでロックされています。", "🔒 {0} 감지됨: 원격 데스크톱(RDP) 및 서버 네트워크의 100% 안전을 보장하기 위해 MAC 주소 변경 기능이 기본 잠금(활성화 불가) 처리되었습니다.", "🔒 {0} पहचाना गया: रिमोट डेस्कटॉप (RDP) और सर्वर नेटवर्क की 100% सुरक्षा सुनिश्चित करने के लिए MAC पता बदलने की सुविधा डिफ़ॉल्ट रूप से लॉक है।" },
            ["MacBtnEnableClient"] = new[] { "⚡ Bật Giả Lập MAC (Chỉ dùng trên PC cá nhân)", "⚡ Enable MAC Spoofing (Local Personal PC Only)", "⚡ Activer Fake MAC (PC personnel uniquement)", "⚡ MAC-Spoofing aktivieren (Nur lokaler PC)", "⚡ Activar Fake MAC (Solo en PC personal local)", "⚡ 开启伪装 MAC（仅限本地个人电脑使用）", "⚡ MAC偽装を有効にする（ローカル個人PC専用）", "⚡ 가상 MAC 켜기 (로컬 개인 PC 전용)", "⚡ MAC स्पूफिंग चालू करें (केवल व्यक्तिगत PC)" },
            ["MacBtnDisableClient"] = new[] { "⏹ Tắt Đổi MAC & Khôi Phục MAC Gốc", "⏹ Disable & Restore Original MAC", "⏹ Désactiver & Restaurer la MAC d’origine", "⏹ Ausschalten & Original-MAC wiederherstellen", "⏹ Desactivar y Restaurar MAC Original", "⏹ 关闭伪装并恢复原始 MAC", "⏹ オフにして元のMACを復元", "⏹ 가상 MAC 끄기 및 원본 복구", "⏹ बंद करें और मूल MAC बहाल करें" },
            ["MacBtnRandomAgain"] = new[] { "↻ Đổi MAC Ngẫu Nhiên Khác", "↻ Randomize New MAC", "↻ Générer une autre MAC", "↻ Neue zufällige MAC", "↻ Otra MAC aleatoria", "↻ 随机更换另一个 MAC", "↻ 別のランダムMACに変更", "↻ 다른 랜덤 MAC 생성", "↻ नया रैंडम MAC बदलें" },
            ["MacConfirmTitle"] = new[] { "Xác nhận an toàn trước khi đổi địa chỉ MAC", "Safety Confirmation Before Changing MAC Address", "Confirmation de sécurité avant changement de MAC", "Sicherheitsbestätigung vor MAC-Änderung", "Confirmación de seguridad antes de cambiar MAC", "更改 MAC 地址前的安全确认", "MACアドレス変更前の安全確認", "MAC 주소 변경 전 안전 확인", "MAC पता बदलने से पहले सुरक्षा पुष्टि" },
            ["MacConfirmVpsWarn"] = new[] { "PHÁT HIỆN BẠN CÓ DẤU HIỆU ĐANG DÙNG PHIÊN TỪ XA / MÁY ẢO (VPS)!\n\nNếu đây là VPS Remote, bật đổi MAC sẽ làm MẤT KẾT NỐI NGAY LẬP TỨC!\nBạn chỉ nên bấm Yes nếu chắc chắn 100% đây là máy tính vật lý trực tiếp trước mặt bạn.\n\nBạn có chắc chắn muốn tiếp tục bật?", "REMOTE SESSION OR VIRTUAL MACHINE (VPS) DETECTED!\n\nIf this is a remote VPS, enabling MAC Spoofing will DISCONNECT YOU IMMEDIATELY!\nOnly click Yes if you are 100% certain this is a physical PC right in front of you.\n\nAre you sure you want to continue?", "SESSION À DISTANCE OU MACHINE VIRTUELLE (VPS) DÉTECTÉE !\n\nSur un VPS distant, activer Fake MAC COUPERA VOTRE CONNEXION IMMÉDIATEMENT !\nCliquez sur Oui uniquement s’il s’agit d’un PC physique devant vous.\n\nVoulez-vous vraiment continuer ?", "REMOTE-SITZUNG ODER VIRTUELLE MASCHINE (VPS) ERKANNT!\n\nAuf einem Remote-VPS trennt MAC-Spoofing SOFORT DIE VERBINDUNG!\nKlicken Sie nur auf Ja, wenn dies ein physischer PC direkt vor Ihnen ist.\n\nMöchten Sie wirklich fortfahren?", "¡SESIÓN REMOTA O MÁQUINA VIRTUAL (VPS) DETECTADA!\n\nSi este es un VPS remoto, cambiar la MAC CORTARÁ SU CONEXIÓN AL INSTANTE.\nSolo pulse Sí si está 100% seguro de estar frente a una PC física local.\n\n¿Desea continuar?", "检测到远程桌面会话或虚拟机 (VPS) 特征！\n\n如果这是远程 VPS，开启伪装 MAC 会导致立即断网失联！\n请仅在 100% 确认这是您眼前的本地物理电脑时才点击“是 (Yes)”。\n\n确定要继续开启吗？", "リモート接続または仮想マシン (VPS) の兆候が検出されました！\n\nリモートVPSでMAC変更を有効にすると即座に接続が切断されます！\n目の前にある物理PCであることが100%確実な場合のみ「はい」を押してください。\n\n本当に続行しますか？", "원격 세션 또는 가상 머신(VPS) 환경이 감지되었습니다!\n\n원격 VPS인 경우 MAC 변경 시 즉시 연결이 끊어집니다!\n눈앞에 있는 실제 물리적 PC임이 100% 확실한 경우에만 '예(Yes)'를 누르세요.\n\n계속하시겠습니까?", "रिमोट सेशन या वर्चुअल मशीन (VPS) का पता चला है!\n\nयदि यह रिमोट VPS है, तो MAC बदलने से तुरंत कनेक्शन टूट जाएगा!\nकेवल तभी Yes दबाएं जब यह 100% आपके सामने रखा भौतिक PC हो।\n\nक्या आप जारी रखना चाहते हैं?" },
            ["MacConfirmPcWarn"] = new[] { "Lưu ý an toàn:\n• Không sử dụng nếu bạn đang điều khiển máy qua VPS Remote / Remote Desktop.\n• Mạng sẽ chớp tắt khoảng 2 giây để nhận địa chỉ MAC mới.\n• Khi đóng phần mềm, MAC sẽ tự động quay về mặc định.\n\nBạn có đồng ý bật Giả lập MAC không?", "Safety Notice:\n• Do NOT use if you are connected via Remote Desktop / VPS.\n• Network adapter will briefly reset (~2s) to apply the new MAC.\n• Original MAC will be restored automatically when closing the app.\n\nEnable MAC Spoofing now?", "Avis de sécurité :\n• Ne pas utiliser via Bureau à distance / VPS.\n• La carte réseau redémarrera (~2s) pour appliquer la nouvelle MAC.\n• La MAC d’origine sera restaurée à la fermeture.\n\nActiver la simulation MAC ?", "Sicherheitshinweis:\n• Nicht über Remote Desktop / VPS verwenden.\n• Netzwerkadapter startet kurz neu (~2s) für die neue MAC.\n• Original-MAC wird beim Schließen automatisch wiederhergestellt.\n\nMAC-Spoofing jetzt aktivieren?", "Aviso de seguridad:\n• No usar mediante Escritorio Remoto / VPS.\n• La red se reiniciará brevemente (~2s) al aplicar la nueva MAC.\n• La MAC original se restaurará al cerrar el programa.\n\n¿Activar simulación MAC ahora?", "安全提示：\n• 若正在通过远程桌面 / VPS 控制电脑，请勿使用。\n• 网卡将短暂重连约 2 秒以应用新 MAC 地址。\n• 关闭软件时会自动恢复原始默认 MAC。\n\n确定现在开启伪装 MAC 吗？", "安全上の注意:\n• リモートデスクトップ / VPS 経由の場合は使用しないでください。\n• 新しいMAC適用のため通信が約2秒間再接続されます。\n• アプリ終了時に元のMACへ自動復元されます。\n\nMAC偽装を有効にしますか？", "안전 안내:\n• 원격 데스크톱 / VPS 접속 중에는 사용하지 마세요.\n• 새 MAC 적용을 위해 약 2초간 네트워크가 재연결됩니다.\n• 프로그램 종료 시 원래 MAC으로 자동 복원됩니다.\n\n가상 MAC을 켜시겠습니까?", "सुरक्षा सूचना:\n• रिमोट डेस्कटॉप / VPS पर उपयोग न करें।\n• नया MAC लागू करने हेतु नेटवर्क ~2 सेकंड के लिए रीसेट होगा।\n• ऐप बंद करने पर मूल MAC स्वतः बहाल हो जाएगा।\n\nक्या अभी MAC स्पूफिंग चालू करें?" },
            ["MacErrTitle"] = new[] { "Không thể đổi MAC", "Cannot Change MAC", "Impossible de changer la MAC", "MAC-Änderung fehlgeschlagen", "No se pudo cambiar la MAC", "无法更改 MAC", "MAC変更エラー", "MAC 변경 불가", "MAC नहीं बदला जा सका" },

            // ── 5. CHỈ DẪN CHẾ ĐỘ TÌM HIỂU PROXY ──
            ["ModeHelpTitle"] = new[] { "Giải Thích 2 Chế Độ Bắt Proxy Trên Windows", "Windows Proxy Capture Modes Explained", "Explication des 2 Modes de Capture Proxy sous Windows", "Erklärung der 2 Proxy-Modi unter Windows", "Explicación de los 2 Modos de Proxy en Windows", "Windows 两种代理捕获模式详细说明", "Windowsにおける2つのプロキシモード解説", "Windows 2가지 프록시 모드 상세 안내", "Windows पर 2 प्रॉक्सी मोड की व्याख्या" },
            ["ModeHelpSysHeader"] = new[] { "⚡ 1. System Proxy (Chuẩn Windows) — Khuyên dùng cho Trình duyệt", "⚡ 1. System Proxy (Standard) — Recommended for Browsers", "⚡ 1. Proxy Système (Standard) — Recommandé pour les Navigateurs", "⚡ 1. System-Proxy (Standard) — Empfohlen für Browser", "⚡ 1. Proxy del Sistema (Estándar) — Recomendado para Navegadores", "⚡ 1. 系统代理 (标准模式) —— 推荐用于各类浏览器", "⚡ 1. システムプロキシ（標準）— ブラウザ利用に最適", "⚡ 1. 시스템 프록시 (표준) — 웹 브라우저 사용 시 권장", "⚡ 1. सिस्टम प्रॉक्सी (मानक) — ब्राउज़र के लिए अनुशंसित" },
            ["ModeHelpSysBody"] = new[] { "• Cơ chế: Thiết lập trực tiếp vào cài đặt Proxy mặc định của Windows (WinINET & WinHTTP).\n• Phạm vi tác dụng: Đổi IP cho mọi Trình duyệt web (Chrome, Edge, Firefox, Cốc Cốc, Brave...) và hầu hết ứng dụng văn phòng / phần mềm tuân theo cài đặt mạng của Windows.\n• Ưu điểm: Siêu nhẹ, bật/tắt hoặc chuyển đổi Proxy tức thì (0 giây), không cần tạo card mạng ảo.", "• How it works: Configures native Windows proxy settings (WinINET & WinHTTP).\n• Coverage: Routes all web browsers (Chrome, Edge, Firefox, Brave...) and standard desktop apps that respect Windows network settings.\n• Pros: Ultra-lightweight, instant 0-second switching, no virtual adapter required.", "• Fonctionnement : Configure directement le proxy natif de Windows (WinINET & WinHTTP).\n• Portée : Change l’IP de tous les navigateurs (Chrome, Edge, Firefox, Brave...) et des applications Windows standard.\n• Avantages : Ultra-léger, activation/basculement instantané (0s), sans carte virtuelle.", "• Funktionsweise: Setzt direkt die nativen Windows-Proxy-Einstellungen (WinINET & WinHTTP).\n• Abdeckung: Ändert die IP für alle Browser (Chrome, Edge, Firefox, Brave...) und Standard-Apps.\n• Vorteile: Extrem ressourcensparend, sofortiges Umschalten (0 Sek.), kein virtueller Adapter nötig.", "• Mecanismo: Configura directamente el proxy nativo de Windows (WinINET y WinHTTP).\n• Alcance: Cambia la IP en todos los navegadores (Chrome, Edge, Firefox, Brave...) y aplicaciones estándar.\n• Ventajas: Ultraligero, cambio instantáneo en 0 segundos, sin adaptador virtual.", "• 工作原理：直接配置 Windows 原生网络代理接口 (WinINET & WinHTTP)。\n• 生效范围：支持所有主流浏览器（Chrome、Edge、Firefox、Brave 等）以及遵循系统代理设置的常规软件。\n• 核心优势：极致轻量、0 秒瞬间切换开关，无需创建虚拟网卡。", "• 仕組み: Windows標準のプロキシ設定（WinINET & WinHTTP）を直接構成します。\n• 対象範囲: すべての主要ブラウザ（Chrome, Edge, Firefox, Brave等）および標準アプリ。\n• 利点: 超軽量、待ち時間0秒で即時切替、仮想アダプタ不要。", "• 작동 방식: Windows 기본 프록시 설정(WinINET 및 WinHTTP)에 직접 적용합니다.\n• 적용 범위: 모든 웹 브라우저(Chrome, Edge, Firefox, Brave 등) 및 표준 Windows 앱.\n• 장점: 초경량 작동, 0초 즉시 전환, 가상 네트워크 어댑터 불필요.", "• कार्यप्रणाली: सीधे विंडोज़ की नेटिव प्रॉक्सी सेटिंग्स (WinINET और WinHTTP) कॉन्फ़िगर करता है।\n• दायरा: सभी वेब ब्राउज़र (Chrome, Edge, Firefox, Brave...) और मानक ऐप्स का IP बदलता है।\n• लाभ: अत्यंत हल्का, 0 सेकंड में तुरंत स्विच, वर्चुअल एडेप्टर की आवश्यकता नहीं।" },
            ["ModeHelpTunHeader"] = new[] { "🌐 2. Toàn Hệ Thống (TUN) — Dành cho Phần mềm / Tool / Game cứng đầu", "🌐 2. Full System (TUN) — For Apps, Tools & Games Ignoring System Proxy", "🌐 2. Système Complet (TUN) — Pour Logiciels, Outils & Jeux", "🌐 2. Gesamtsystem (TUN) — Für Programme, Tools & Spiele", "🌐 2. Todo el Sistema (TUN) — Para Programas, Herramientas y Juegos", "🌐 2. 全局系统 (TUN 虚拟网卡) —— 适用于不走系统代理的软件/工具/游戏", "🌐 2. システム全体 (TUN) — 独自通信を行うツール・アプリ・ゲーム向け", "🌐 2. 전체 시스템 (TUN) — 시스템 프록시를 무시하는 앱 / 툴 / 게임용", "🌐 2. पूर्ण सिस्टम (TUN) — टूल्स, गेम्स और सभी ऐप्स के लिए" },
            ["ModeHelpTunBody"] = new[] { "• Cơ chế: Tạo một Card mạng ảo (Wintun — tương tự VPN hoặc Proxifier) để bắt và định tuyến toàn bộ kết nối mạng ở tầng hệ điều hành đi qua Proxy.\n• Phạm vi tác dụng: Ép 100% các phần mềm, tool tự động, giả lập, game hoặc ứng dụng chạy ngầm vốn tự kết nối trực tiếp (bỏ qua System Proxy của Windows) phải đi qua IP Proxy.\n• An toàn trên Windows Server: Tích hợp sẵn RDP SafeGuard tự động ghim cổng Remote Desktop đi qua đường truyền gốc để không bao giờ đứt kết nối điều khiển từ xa.", "• How it works: Creates a high-speed Wintun virtual adapter (like a VPN/Proxifier) to capture OS-level traffic through your Proxy.\n• Coverage: Forces 100% of automation tools, emulators, games, and background apps that bypass Windows System Proxy to use the Proxy IP.\n• Windows Server Safe: Built-in RDP SafeGuard pins Remote Desktop ports directly to the physical gateway so RDP never drops.", "• Fonctionnement : Crée une carte virtuelle Wintun (comme un VPN/Proxifier) pour router tout le trafic OS via le Proxy.\n• Portée : Force 100 % des outils, émulateurs, jeux et logiciels ignorant le proxy Windows à passer par l’IP du Proxy.\n• Sécurité Serveur : RDP SafeGuard intégré protège le port Bureau à distance contre toute coupure.", "• Funktionsweise: Erstellt einen schnellen Wintun-Adapter (wie VPN/Proxifier), der den gesamten OS-Datenverkehr über den Proxy leitet.\n• Abdeckung: Zwingt 100 % aller Tools, Emulatoren, Spiele und Hintergrund-Apps über die Proxy-IP.\n• Windows-Server-sicher: Integrierter RDP-SafeGuard schützt Ihre Remote-Desktop-Verbindung dauerhaft.", "• Mecanismo: Crea un adaptador virtual Wintun (tipo VPN/Proxifier) para enrutar todo el tráfico del sistema por el Proxy.\n• Alcance: Fuerza al 100% de herramientas, emuladores, juegos y apps rebeldes a salir por la IP del Proxy.\n• Seguro en Windows Server: Incluye RDP SafeGuard para no perder jamás la conexión de Escritorio Remoto.", "• 工作原理：创建高性能 Wintun 虚拟网卡（类似 VPN / Proxifier），在操作系统底层接管并转发全部流量。\n• 生效范围：强制 100% 绕过系统代理的自动化工具、模拟器、游戏及后台程序全部走代理 IP。\n• 服务器防掉线：内置 RDP SafeGuard 自动锁定远程桌面端口直连物理网关，绝不断开远程。", "• 仕組み: 高速なWintun仮想アダプタ（VPN/Proxifier相当）を作成し、OSレベルで全通信をプロキシ経由にします。\n• 対象範囲: システムプロキシを無視するツール、エミュレータ、ゲーム等を100%プロキシIP経由に強制します。\n• サーバー安全性: RDP SafeGuardによりリモートデスクトップ通信を物理回線へ固定し切断を防ぎます。", "• 작동 방식: 초고속 Wintun 가상 어댑터(VPN/Proxifier 방식)를 생성하여 OS 수준의 모든 트래픽을 프록시로 라우팅합니다.\n• 적용 범위: Windows 프록시를 우회하는 자동화 툴, 에뮬레이터, 게임 등을 100% 프록시 IP로 강제 연결합니다.\n• 서버 안전 보호: 내장된 RDP SafeGuard가 원격 데스크톱 포트를 물리 게이트웨이에 고정하여 끊김을 방지합니다.", "• कार्यप्रणाली: OS स्तर के सभी ट्रैफ़िक को प्रॉक्सी से रूट करने हेतु Wintun वर्चुअल एडेप्टर बनाता है।\n• दायरा: विंडोज़ प्रॉक्सी को बायपास करने वाले 100% टूल्स, एमुलेटर और गेम्स को प्रॉक्सी IP पर चलाता है।\n• सर्वर सुरक्षा: इन-बिल्ट RDP SafeGuard रिमोट डेस्कटॉप कनेक्शन को कभी टूटने नहीं देता।" },
            ["ModeHelpTip"] = new[] { "💡 Gợi ý chọn nhanh: Nếu chỉ lướt web / nuôi trình duyệt → Chọn [System Proxy (Chuẩn)]. Nếu chạy thêm phần mềm bên ngoài / tool / app không nhận System Proxy → Chọn [Toàn Hệ Thống (TUN)].", "💡 Quick Tip: For web browsers only → Choose [System Proxy (Standard)]. For external tools, games, or apps that ignore Windows proxy settings → Choose [Full System (TUN)].", "💡 Conseil : Pour les navigateurs uniquement → [Proxy Système]. Pour les outils externes, jeux ou émulateurs → [Système Complet (TUN)].", "💡 Tipp: Nur für Browser → [System-Proxy]. Für externe Tools, Emulatoren oder Spiele → [Gesamtsystem (TUN)].", "💡 Consejo rápido: Solo navegadores → [Proxy del Sistema]. Herramientas externas, emuladores o juegos → [Todo el Sistema (TUN)].", "💡 快速选择建议：仅使用浏览器上网/养号 → 选择【系统代理 (标准)】；运行外部软件/模拟器/游戏 → 选择【全局系统 (TUN)】。", "💡 選び方の目安: ブラウザのみ利用 →［システムプロキシ］／ 外部ツール・エミュレータ・ゲームも利用 →［システム全体 (TUN)］。", "💡 빠른 선택 팁: 브라우저만 사용 시 → [시스템 프록시 (표준)], 외부 프로그램/툴/게임 실행 시 → [전체 시스템 (TUN)]을 선택하세요.", "💡 त्वरित सुझाव: केवल ब्राउज़र के लिए → [सिस्टम प्रॉक्सी] चुनें। बाहरी टूल्स, एमुलेटर या गेम्स के लिए → [पूर्ण सिस्टम (TUN)] चुनें।" },
            ["BtnGotIt"] = new[] { "Đã Hiểu", "Got It", "Compris", "Verstanden", "Entendido", "知道了", "了解", "확인", "समझ गया" },

            // ── 6. HỘP THOẠI CẢNH BÁO HỆ THỐNG BỔ SUNG ──
            ["MsgNoticeTitle"] = new[] { "Thông báo", "Notice", "Notification", "Hinweis", "Aviso", "提示", "お知らせ", "알림", "सूचना" },
            ["MsgSuccessTitle"] = new[] { "Thành công", "Success", "Succès", "Erfolg", "Éxito", "成功", "完了", "성공", "सफल" },
            ["MsgInvalidPass"] = new[] { "Vui lòng nhập mật khẩu hiện tại và mật khẩu mới từ 6 ký tự trở lên.", "Please enter your current password and a new password (at least 6 characters).", "Veuillez saisir le mot de passe actuel et un nouveau mot de passe (6 caractères min.).", "Bitte aktuelles Passwort und neues Passwort (mind. 6 Zeichen) eingeben.", "Ingrese su contraseña actual y una nueva de al menos 6 caracteres.", "请输入当前密码以及至少 6 位的新密码。", "現在のパスワードと6文字以上の新しいパスワードを入力してください。", "현재 비밀번호와 6자 이상의 새 비밀번호를 입력하세요.", "कृपया वर्तमान पासवर्ड और कम से कम 6 अक्षरों का नया पासवर्ड दर्ज करें।" },
            ["MsgInvalidHostPort"] = new[] { "Vui lòng nhập Host và số Port (1 - 65535) hợp lệ.", "Please enter a valid Host and Port (1 - 65535).", "Veuillez saisir un Hôte et un Port valides (1 - 65535).", "Bitte gültigen Host und Port (1 - 65535) eingeben.", "Ingrese un Host y Puerto válidos (1 - 65535).", "请输入有效的 Host 主机地址和端口号 (1 - 65535)。", "有効なホストとポート番号（1〜65535）を入力してください。", "유효한 호스트와 포트 번호(1 - 65535)를 입력하세요.", "कृपया मान्य Host और Port (1 - 65535) दर्ज करें।" },

            // ── 7. KHAY HỆ THỐNG & THÔNG BÁO (TRAY UI) ──
            ["TrayTipOnFmt"] = new[] { "ChangeProxy: ĐANG BẬT ({0})", "ChangeProxy: ACTIVE ({0})", "ChangeProxy : ACTIF ({0})", "ChangeProxy: AKTIV ({0})", "ChangeProxy: ACTIVO ({0})", "ChangeProxy：运行中 ({0})", "ChangeProxy: 有効 ({0})", "ChangeProxy: 켜짐 ({0})", "ChangeProxy: चालू ({0})" },
            ["TrayTipOff"] = new[] { "ChangeProxy: Đang tắt (Mạng gốc)", "ChangeProxy: Off (Direct Network)", "ChangeProxy : Arrêt (Réseau direct)", "ChangeProxy: Aus (Originalnetz)", "ChangeProxy: Apagado (Red directa)", "ChangeProxy：已关闭 (原始网络)", "ChangeProxy: オフ (通常回線)", "ChangeProxy: 꺼짐 (기본 네트워크)", "ChangeProxy: बंद (मूल नेटवर्क)" },
            ["TrayOpen"] = new[] { "Mở bảng điều khiển ChangeProxy", "Open ChangeProxy Dashboard", "Ouvrir ChangeProxy", "ChangeProxy öffnen", "Abrir panel de ChangeProxy", "打开 ChangeProxy 主界面", "ChangeProxy ダッシュボードを開く", "ChangeProxy 대시보드 열기", "ChangeProxy डैशबोर्ड खोलें" },
            ["TrayTurnOn"] = new[] { "🟢 Bật Proxy Ngay", "🟢 Enable Proxy Now", "🟢 Activer le Proxy", "🟢 Proxy aktivieren", "🟢 Activar Proxy", "🟢 立即开启代理", "🟢 プロキシをONにする", "🟢 지금 프록시 켜기", "🟢 प्रॉक्सी चालू करें" },
            ["TrayTurnOff"] = new[] { "🔴 Tắt Proxy (Về mạng gốc)", "🔴 Disable Proxy (Direct)", "🔴 Désactiver le Proxy", "🔴 Proxy ausschalten", "🔴 Desactivar Proxy", "🔴 关闭代理 (恢复直连)", "🔴 プロキシをOFFにする", "🔴 프록시 끄기", "🔴 प्रॉक्सी बंद करें" },
            ["TrayRotate"] = new[] { "🔄 Đổi IP Xoay Ngay", "🔄 Rotate IP Now", "🔄 Changer l’IP", "🔄 IP jetzt wechseln", "🔄 Rotar IP ahora", "🔄 立即更换 IP", "🔄 今すぐIP変更", "🔄 즉시 IP 변경", "🔄 अभी IP बदलें" },
            ["TrayQuickSwitchFmt"] = new[] { "Đổi nhanh Proxy ({0})", "Quick Switch Proxy ({0})", "Changer de Proxy ({0})", "Proxy wechseln ({0})", "Cambiar Proxy ({0})", "快速切换代理 ({0})", "プロキシ切替 ({0})", "프록시 빠른 전환 ({0})", "प्रॉक्सी बदलें ({0})" },
            ["TrayExit"] = new[] { "Thoát hoàn toàn & Tắt Proxy", "Exit & Disable Proxy", "Quitter & Désactiver le Proxy", "Beenden & Proxy ausschalten", "Salir y Desactivar Proxy", "完全退出并关闭代理", "終了してプロキシを停止", "완전 종료 및 프록시 끄기", "बाहर निकलें और प्रॉक्सी बंद करें" },
            ["TrayBalloonTitle"] = new[] { "ChangeProxy đang chạy ngầm", "ChangeProxy Running in Tray", "ChangeProxy en arrière-plan", "ChangeProxy läuft im Hintergrund", "ChangeProxy en segundo plano", "ChangeProxy 正在后台运行", "ChangeProxy バックグラウンド実行中", "ChangeProxy 백그라운드 실행 중", "ChangeProxy बैकग्राउंड में चल रहा है" },
            ["TrayBalloonOnFmt"] = new[] { "Proxy vẫn đang bật ({0}). Nhấp chuột phải vào khay hệ thống để điều khiển.", "Proxy is still active ({0}). Right-click the tray icon to control.", "Le proxy reste actif ({0}). Clic droit sur l’icône pour contrôler.", "Proxy bleibt aktiv ({0}). Rechtsklick auf das Tray-Symbol zur Steuerung.", "El proxy sigue activo ({0}). Clic derecho en el icono para controlar.", "代理仍在运行 ({0})。右键点击托盘图标可快速控制。", "プロキシは有効のままです ({0})。トレイアイコンを右クリックして操作できます。", "프록시가 계속 실행 중입니다 ({0}). 트레이 아이콘을 우클릭하여 제어하세요.", "प्रॉक्सी अभी चालू है ({0})। नियंत्रित करने हेतु ट्रे आइकन पर राइट-क्लिक करें।" },
            ["TrayBalloonOff"] = new[] { "Nhấp đúp vào biểu tượng khay hệ thống để mở lại.", "Double-click the system tray icon to reopen.", "Double-cliquez sur l’icône de la barre d’état pour rouvrir.", "Doppelklicken Sie auf das Tray-Symbol zum Öffnen.", "Doble clic en el icono de la bandeja para reabrir.", "双击系统托盘图标即可重新打开窗口。", "システムトレイのアイコンをダブルクリックして再表示します。", "시스템 트레이 아이콘을 더블 클릭하면 다시 열립니다.", "पुनः खोलने के लिए सिस्टम ट्रे आइकन पर डबल-क्लिक करें।" },

            // ── 8. HỘP THOẠI THÔNG TIN KHỞI ĐỘNG, CẢNH BÁO LỖI ──
            ["AppAlreadyRunning"] = new[] { "ChangeProxy Pro đang chạy! Hãy kiểm tra biểu tượng ở khay hệ thống (góc phải dưới màn hình).", "ChangeProxy Pro is already running! Please check the system tray icon (bottom-right corner).", "ChangeProxy Pro est déjà en cours d’exécution ! Vérifiez l’icône dans la barre d’état.", "ChangeProxy Pro läuft bereits! Bitte prüfen Sie das Symbol im System-Tray.", "¡ChangeProxy Pro ya está en ejecución! Revise el icono en la bandeja del sistema.", "ChangeProxy Pro 已在运行中！请查看屏幕右下角系统托盘图标。", "ChangeProxy Pro は既に起動しています。画面右下のシステムトレイを確認してください。", "ChangeProxy Pro가 이미 실행 중입니다! 화면 우측 하단 시스템 트레이를 확인하세요.", "ChangeProxy Pro पहले से चल रहा है! कृपया सिस्टम ट्रे आइकन जांचें।" },
            ["AppUnexpectedErrFmt"] = new[] { "Đã xảy ra lỗi ngoài ý muốn:\n{0}", "An unexpected error occurred:\n{0}", "Une erreur inattendue s’est produite :\n{0}", "Ein unerwarteter Fehler ist aufgetreten:\n{0}", "Ocurrió un error inesperado:\n{0}", "发生意外错误：\n{0}", "予期しないエラーが発生しました:\n{0}", "예기치 않은 오류가 발생했습니다:\n{0}", "एक अप्रत्याशित त्रुटि हुई:\n{0}" },
            ["AlertMissingInfoTitle"] = new[] { "Thiếu thông tin", "Missing Information", "Informations manquantes", "Fehlende Angaben", "Falta información", "信息不完整", "入力不足", "정보 누락", "जानकारी अधूरी है" },
            ["AlertMissingAccPassMsg"] = new[] { "Vui lòng nhập đầy đủ Tên đăng nhập và Mật khẩu.", "Please enter both Username and Password.", "Veuillez saisir le nom d’utilisateur et le mot de passe.", "Bitte Benutzername und Passwort eingeben.", "Por favor ingrese usuario y contraseña.", "请输入完整的用户名和密码。", "ユーザー名とパスワードを入力してください。", "아이디와 비밀번호를 모두 입력하세요.", "कृपया उपयोगकर्ता नाम और पासवर्ड दोनों दर्ज करें।" },
            ["AlertMissingTokTitle"] = new[] { "Thiếu mã Token", "Missing Token", "Jeton manquant", "Token fehlt", "Falta el Token", "缺少令牌", "トークン未入力", "토큰 누락", "टोकन अनुपस्थित" },
            ["AlertMissingTokMsg"] = new[] { "Vui lòng dán hoặc nhập Mã Token bản quyền của bạn.", "Please paste or enter your License Token.", "Veuillez coller ou saisir votre jeton de licence.", "Bitte Lizenz-Token einfügen oder eingeben.", "Por favor pegue o ingrese su Token de licencia.", "请粘贴或输入您的授权令牌。", "ライセンストークンを貼り付けるか入力してください。", "라이선스 토큰을 붙여넣거나 입력하세요.", "कृपया अपना लाइसेंस टोकन पेस्ट या दर्ज करें।" },
            ["AlertExpiredTitle"] = new[] { "ĐÃ HẾT THỜI HẠN SỬ DỤNG", "LICENSE EXPIRED", "LICENCE EXPIRÉE", "LIZENZ ABGELAUFEN", "LICENCIA EXPIRADA", "授权已到期", "有効期限切れ", "사용 기간 만료", "लाइसेंस समाप्त" },
            ["AlertSessionEndedTitle"] = new[] { "PHIÊN LÀM VIỆC ĐÃ KẾT THÚC", "SESSION ENDED", "SESSION TERMINÉE", "SITZUNG BEENDET", "SESIÓN FINALIZADA", "会话已结束", "セッション終了", "세션 종료됨", "सत्र समाप्त" },
            ["AlertConcurrentTitle"] = new[] { "ĐANG SỬ DỤNG Ở THIẾT BỊ KHÁC", "ACTIVE ON ANOTHER DEVICE", "ACTIF SUR UN AUTRE APPAREIL", "AUF ANDEREM GERÄT AKTIV", "EN USO EN OTRO DISPOSITIVO", "正在其他设备上使用", "他の端末で使用中", "다른 기기에서 사용 중", "अन्य डिवाइस पर सक्रिय" },
            ["AlertDisabledTitle"] = new[] { "TÀI KHOẢN / TOKEN ĐANG TẠM KHÓA", "ACCOUNT / TOKEN LOCKED", "COMPTE / JETON VERROUILLÉ", "KONTO / TOKEN GESPERRT", "CUENTA / TOKEN BLOQUEADO", "账号 / 令牌已锁定", "アカウント / トークン停止中", "계정 / 토큰 잠김", "खाता / टोकन लॉक है" },
            ["AlertLoginFailTitle"] = new[] { "ĐĂNG NHẬP KHÔNG THÀNH CÔNG", "SIGN-IN FAILED", "ÉCHEC DE CONNEXION", "ANMELDUNG FEHLGESCHLAGEN", "ERROR DE INICIO DE SESIÓN", "登录失败", "ログイン失敗", "로그인 실패", "लॉगिन विफल" },
            ["AlertTrialFailTitle"] = new[] { "KHÔNG THỂ KÍCH HOẠT DÙNG THỬ", "CANNOT ACTIVATE FREE TRIAL", "IMPOSSIBLE D’ACTIVER L’ESSAI", "TESTVERSION NICHT VERFÜGBAR", "NO SE PUDO ACTIVAR LA PRUEBA", "无法激活免费试用", "無料トライアルを開始できません", "무료 체험 활성화 불가", "मुफ़्त ट्रायल सक्रिय नहीं हो सका" },
            ["BtnCopyRenewal"] = new[] { "Sao chép Mã Tài Khoản / Token để gửi gia hạn", "Copy Account / Token ID for Renewal", "Copier l’ID du Compte / Jeton pour renouvellement", "Konto- / Token-ID zur Verlängerung kopieren", "Copiar ID de Cuenta / Token para renovar", "复制账号 / 令牌编码以便续费", "更新用にアカウント / トークンIDをコピー", "연장 요청용 계정 / 토큰 ID 복사", "नवीनीकरण हेतु खाता / टोकन ID कॉपी करें" },
            ["BtnCopiedRenewal"] = new[] { "✓ Đã sao chép! Hãy gửi mã này để gia hạn", "✓ Copied! Send this ID to your provider to renew", "✓ Copié ! Envoyez cet ID pour renouveler", "✓ Kopiert! Senden Sie diese ID zur Verlängerung", "✓ ¡Copiado! Envíe este ID para renovar", "✓ 已复制！请发送此编码进行续费", "✓ コピー完了！このIDを管理者に送信してください", "✓ 복사 완료! 이 코드를 관리자에게 보내 연장하세요", "✓ कॉपी हो गया! नवीनीकरण हेतु यह कोड भेजें" },

            // ── 9. THÔNG BÁO LỖI API SERVER & ĐỔI MẬT KHẨU ──
            ["ErrInvalidCredentials"] = new[] { "Tên đăng nhập hoặc mật khẩu không chính xác.", "Incorrect username or password.", "Nom d’utilisateur ou mot de passe incorrect.", "Benutzername oder Passwort ist falsch.", "Usuario o contraseña incorrectos.", "用户名或密码不正确。", "ユーザー名またはパスワードが正しくありません。", "아이디 또는 비밀번호가 올바르지 않습니다.", "उपयोगकर्ता नाम या पासवर्ड गलत है।" },
            ["ErrInvalidToken"] = new[] { "Mã Token không tồn tại trong hệ thống.", "License Token does not exist.", "Ce jeton de licence n’existe pas.", "Dieser Lizenz-Token existiert nicht.", "El Token de licencia no existe.", "系统中不存在该授权令牌。", "このライセンストークンは存在しません。", "존재하지 않는 라이선스 토큰입니다.", "यह लाइसेंस टोकन मौजूद नहीं है।" },
            ["ErrInvalidTokenFormat"] = new[] { "Mã Token không đúng định dạng chuẩn (CPX-XXXX-XXXX-XXXX-XXXX).", "Invalid Token format (expected CPX-XXXX-XXXX-XXXX-XXXX).", "Format de jeton invalide (attendu : CPX-XXXX-XXXX-XXXX-XXXX).", "Ungültiges Token-Format (CPX-XXXX-XXXX-XXXX-XXXX).", "Formato de Token inválido (CPX-XXXX-XXXX-XXXX-XXXX).", "令牌格式不正确（标准格式：CPX-XXXX-XXXX-XXXX-XXXX）。", "トークン形式が無効です（CPX-XXXX-XXXX-XXXX-XXXX）。", "토큰 형식이 올바르지 않습니다 (CPX-XXXX-XXXX-XXXX-XXXX).", "अमान्य टोकन प्रारूप (CPX-XXXX-XXXX-XXXX-XXXX)।" },
            ["ErrExpiredMsg"] = new[] { "Thời hạn sử dụng của Tài khoản / Token đã hết. Vui lòng gia hạn để tiếp tục sử dụng.", "Your Account / Token has expired. Please renew to continue using the service.", "Votre Compte / Jeton a expiré. Veuillez le renouveler pour continuer.", "Ihr Konto / Token ist abgelaufen. Bitte verlängern Sie Ihre Lizenz.", "Su Cuenta / Token ha expirado. Renuévelo para continuar.", "您的账号 / 令牌已到期，请续费后继续使用。", "アカウント / トークンの有効期限が切れました。更新してください。", "계정 / 토큰 사용 기간이 만료되었습니다. 연장 후 이용해 주세요.", "आपका खाता / टोकन समाप्त हो गया है। जारी रखने हेतु नवीनीकरण करें।" },
            ["ErrDisabledMsg"] = new[] { "Tài khoản / Token này hiện đang tạm khóa. Vui lòng liên hệ Quản trị viên.", "This Account / Token is currently locked. Please contact your Administrator.", "Ce Compte / Jeton est verrouillé. Veuillez contacter l’administrateur.", "Dieses Konto / Token ist derzeit gesperrt. Bitte Administrator kontaktieren.", "Esta Cuenta / Token está bloqueada. Contacte al administrador.", "此账号 / 令牌已被管理员暂停锁定，请联系客服。", "このアカウント / トークンは一時停止されています。管理者へ連絡してください。", "이 계정 / 토큰은 현재 잠겨 있습니다. 관리자에게 문의하세요.", "यह खाता / टोकन वर्तमान में लॉक है। कृपया एडमिन से संपर्क करें।" },
            ["ErrConcurrentMsg"] = new[] { "Tài khoản / Token này đang được sử dụng trên một thiết bị khác. Hãy đăng xuất ở thiết bị cũ trước.", "This Account / Token is currently active on another device. Please sign out on the other device first.", "Ce Compte / Jeton est déjà utilisé sur un autre appareil. Déconnectez-le d’abord.", "Dieses Konto / Token wird bereits auf einem anderen Gerät verwendet.", "Esta Cuenta / Token ya está en uso en otro dispositivo.", "此账号 / 令牌正在另一台设备上在线使用，请先在旧设备退出。", "このアカウント / トークンは別の端末で使用中です。先にログアウトしてください。", "이 계정 / 토큰이 다른 기기에서 사용 중입니다. 이전 기기에서 먼저 로그아웃하세요.", "यह खाता / टोकन किसी अन्य डिवाइस पर उपयोग में है। पहले वहां से लॉगआउट करें।" },
            ["ErrRateLimited"] = new[] { "Bạn đã thao tác quá nhiều lần liên tiếp. Vui lòng đợi 60 giây rồi thử lại.", "Too many attempts. Please wait 60 seconds and try again.", "Trop de tentatives. Veuillez patienter 60 secondes.", "Zu viele Versuche. Bitte 60 Sekunden warten.", "Demasiados intentos. Espere 60 segundos e inténtelo de nuevo.", "尝试次数过多，请等待 60 秒后再试。", "試行回数が多すぎます。60秒待ってから再試行してください。", "시도 횟수가 너무 많습니다. 60초 후에 다시 시도하세요.", "बहुत अधिक प्रयास। कृपया 60 सेकंड प्रतीक्षा करें।" },
            ["ErrNetworkAuth"] = new[] { "Không thể kết nối đến máy chủ xác thực. Vui lòng kiểm tra kết nối mạng Internet.", "Cannot reach the authentication server. Please check your Internet connection.", "Impossible de joindre le serveur d’authentification. Vérifiez votre connexion Internet.", "Authentifizierungsserver nicht erreichbar. Bitte Internetverbindung prüfen.", "No se puede conectar al servidor de autenticación. Verifique su conexión a Internet.", "无法连接到授权验证服务器，请检查您的网络连接。", "認証サーバーに接続できません。インターネット接続を確認してください。", "인증 서버에 연결할 수 없습니다. 인터넷 연결을 확인하세요.", "प्रमाणीकरण सर्वर से कनेक्ट नहीं हो सका। कृपया इंटरनेट जांचें।" },
            ["ErrSecurityVerify"] = new[] { "Xác minh chữ ký bảo mật thất bại. Vui lòng thử lại.", "Security signature verification failed. Please try again.", "Échec de la vérification de sécurité. Veuillez réessayer.", "Sicherheitsüberprüfung fehlgeschlagen. Bitte erneut versuchen.", "Falló la verificación de seguridad. Inténtelo de nuevo.", "安全签名校验失败，请重试。", "セキュリティ署名検証に失敗しました。再試行してください。", "보안 서명 검증에 실패했습니다. 다시 시도하세요.", "सुरक्षा सत्यापन विफल रहा। पुनः प्रयास करें।" },
            ["ErrTrialDisabled"] = new[] { "Chương trình Dùng Thử Miễn Phí hiện đang tạm đóng.", "The Free Trial program is currently disabled.", "L’offre d’essai gratuit est temporairement désactivée.", "Das kostenlose Testprogramm ist derzeit deaktiviert.", "El programa de prueba gratuita está desactivado temporalmente.", "免费试用活动当前已暂停开放。", "無料トライアルは現在一時停止中です。", "무료 체험 프로그램이 현재 비활성화되어 있습니다.", "मुफ़्त ट्रायल वर्तमान में बंद है।" },
            ["ErrTrialLimit"] = new[] { "Thiết bị hoặc mạng của bạn đã nhận đủ số lượt Dùng Thử miễn phí trong 24 giờ qua.", "Your device or network has reached the daily Free Trial limit for the past 24 hours.", "Votre appareil a atteint la limite quotidienne d’essais gratuits (24h).", "Tageslimit für kostenlose Testphasen (24 Std.) auf diesem Gerät erreicht.", "Su dispositivo alcanzó el límite diario de pruebas gratuitas en 24 horas.", "您的设备或当前网络在 24 小时内已达到免费试用次数上限。", "過去24時間以内の無料トライアル回数上限に達しました。", "최근 24시간 내 일일 무료 체험 한도에 도달했습니다.", "पिछले 24 घंटों की दैनिक मुफ़्त ट्रायल सीमा पूरी हो गई है।" },
            ["ErrSessionInvalid"] = new[] { "Phiên đăng nhập đã hết hiệu lực. Vui lòng đăng nhập lại.", "Your session is no longer valid. Please sign in again.", "Votre session a expiré. Veuillez vous reconnecter.", "Ihre Sitzung ist abgelaufen. Bitte neu anmelden.", "Su sesión ya no es válida. Inicie sesión nuevamente.", "登录会话已失效，请重新登录。", "セッションが無効になりました。再ログインしてください。", "세션이 만료되었습니다. 다시 로그인하세요.", "आपका सत्र समाप्त हो गया है। कृपया पुनः लॉगिन करें।" },
            ["ErrWrongCurrentPass"] = new[] { "Mật khẩu hiện tại không chính xác.", "Current password is incorrect.", "Le mot de passe actuel est incorrect.", "Das aktuelle Passwort ist falsch.", "La contraseña actual es incorrecta.", "当前密码不正确。", "現在のパスワードが正しくありません。", "현재 비밀번호가 올바르지 않습니다.", "वर्तमान पासवर्ड गलत है।" },
            ["MsgPassChangedOk"] = new[] { "Đã đổi mật khẩu thành công!", "Password changed successfully!", "Mot de passe modifié avec succès !", "Passwort erfolgreich geändert!", "¡Contraseña actualizada con éxito!", "密码修改成功！", "パスワードを変更しました！", "비밀번호가 성공적으로 변경되었습니다!", "पासवर्ड सफलतापूर्वक बदल दिया गया!" },

            // ── 10. FREE TRIAL AD MODAL ──
            ["TrialModalTitleTest"] = new[] { "Google Official Test Ad — Nhận Dùng Thử Miễn Phí", "Google Official Test Ad — Claim Free Trial", "Publicité Test Google — Essai Gratuit", "Google Testanzeige — Gratis-Testversion", "Anuncio de Prueba Google — Prueba Gratis", "Google 官方测试广告 — 领取免费试用", "Google公式テスト広告 — 無料トライアル取得", "Google 공식 테스트 광고 — 무료 체험 받기", "Google टेस्ट विज्ञापन — मुफ़्त ट्रायल प्राप्त करें" },
            ["TrialModalTitleLive"] = new[] { "Xem Quảng Cáo Tài Trợ — Nhận Dùng Thử Miễn Phí", "Watch Sponsored Ad — Claim Free Trial", "Voir l’annonce sponsorisée — Essai Gratuit", "Gesponserte Anzeige — Gratis-Testversion", "Ver anuncio patrocinado — Prueba Gratis", "观看赞助广告 — 领取免费试用", "スポンサー広告を視聴 — 無料トライアル取得", "스폰서 광고 시청 — 무료 체험 받기", "प्रायोजित विज्ञापन देखें — मुफ़्त ट्रायल पाएं" },
            ["TrialBadgeTest"] = new[] { "GOOGLE OFFICIAL TEST AD (CHẾ ĐỘ KIỂM THỬ)", "GOOGLE OFFICIAL TEST AD (SAFE TEST MODE)", "PUB TEST OFFICIELLE GOOGLE", "OFFIZIELLE GOOGLE-TESTANZEIGE", "ANUNCIO DE PRUEBA OFICIAL GOOGLE", "GOOGLE 官方测试广告（安全测试模式）", "GOOGLE 公式テスト広告（テストモード）", "GOOGLE 공식 테스트 광고 (안전 테스트 모드)", "GOOGLE आधिकारिक टेस्ट विज्ञापन" },
            ["TrialBadgeLive"] = new[] { "QUẢNG CÁO TÀI TRỢ DÙNG THỬ", "SPONSORED FREE TRIAL AD", "ANNONCE SPONSORISÉE D’ESSAI", "GESPONSORTE TESTANZEIGE", "ANUNCIO PATROCINADO DE PRUEBA", "免费试用赞助广告", "無料トライアル提供スポンサー広告", "무료 체험 스폰서 광고", "प्रायोजित मुफ़्त ट्रायल विज्ञापन" },
            ["TrialHeadTest"] = new[] { "Google Test Ad: Nice job! Luồng quảng cáo thưởng đang hoạt động chuẩn.", "Google Test Ad: Nice job! Rewarded trial ad flow is working properly.", "Google Test Ad : Le flux publicitaire fonctionne parfaitement.", "Google Test Ad: Der Belohnungs-Werbefluss funktioniert einwandfrei.", "Google Test Ad: ¡El flujo de anuncio con recompensa funciona correctamente!", "Google Test Ad：激励试用广告流程运行正常！", "Google Test Ad: リワード広告フローは正常に動作しています。", "Google Test Ad: 보상형 체험 광고 흐름이 정상 작동 중입니다.", "Google Test Ad: रिवॉर्डेड ट्रायल विज्ञापन सही काम कर रहा है।" },
            ["TrialHeadLive"] = new[] { "Cảm ơn bạn đã ủng hộ nhà tài trợ ChangeProxy Pro!", "Thank you for supporting ChangeProxy Pro sponsors!", "Merci de soutenir les partenaires ChangeProxy Pro !", "Danke für Ihre Unterstützung unserer Sponsoren!", "¡Gracias por apoyar a los patrocinadores de ChangeProxy Pro!", "感谢您支持 ChangeProxy Pro 赞助合作伙伴！", "ChangeProxy Pro スポンサーへのご支援ありがとうございます！", "ChangeProxy Pro 스폰서를 후원해 주셔서 감사합니다!", "ChangeProxy Pro प्रायोजकों का समर्थन करने के लिए धन्यवाद!" },
            ["TrialDescTestFmt"] = new[] { "• Đang tải trên IP mạng vật lý gốc (không đi qua Proxy).\n• Sau khi đếm ngược hoàn tất, máy chủ sẽ cấp phiên Dùng Thử RSA-2048 thời hạn {0} phút.", "• Loaded over your direct physical network IP (bypassing Proxy).\n• Once the countdown finishes, an RSA-2048 signed {0}-minute Free Trial session will be issued.", "• Chargé via votre IP réseau directe (hors Proxy).\n• À la fin du décompte, une session d’essai de {0} minutes vous sera attribuée.", "• Über Ihre direkte physische Netzwerk-IP geladen (ohne Proxy).\n• Nach Ablauf des Countdowns erhalten Sie einen {0}-Minuten-Testzugang.", "• Cargado desde su IP de red directa (sin Proxy).\n• Al finalizar la cuenta regresiva recibirá {0} minutos de prueba gratuita.", "• 正在通过原始物理网络 IP 加载（不经过代理）。\n• 倒计时结束后，服务器将签发 {0} 分钟的免费试用会话。", "• 通常の物理回線IPで読み込み中（プロキシ非経由）。\n• カウントダウン終了後、{0}分間の無料トライアルが付与されます。", "• 프록시를 거치지 않고 기본 물리 네트워크 IP로 로드 중입니다.\n• 카운트다운 종료 후 {0}분 무료 체험 세션이 발급됩니다.", "• मूल भौतिक नेटवर्क IP पर लोड हो रहा है (प्रॉक्सी के बिना)।\n• उल्टी गिनती पूरी होने पर {0} मिनट का मुफ़्त ट्रायल मिलेगा।" },
            ["TrialDescLiveFmt"] = new[] { "Trang quảng cáo tài trợ đã mở trên trình duyệt. Vui lòng xem trong giây lát để nhận ngay {0} phút sử dụng miễn phí!", "The sponsor page has opened in your browser. Please view briefly to claim your {0}-minute Free Trial!", "La page partenaire s’est ouverte dans votre navigateur. Patientez quelques secondes pour obtenir {0} min gratuites !", "Die Sponsorenseite wurde geöffnet. Bitte kurz ansehen, um {0} Gratis-Minuten zu erhalten!", "La página patrocinada se abrió en su navegador. ¡Espere unos segundos para obtener {0} minutos gratis!", "赞助商页面已在浏览器打开，请稍候片刻即可领取 {0} 分钟免费试用！", "ブラウザでスポンサーページを開きました。少しお待ちいただくと {0}分間の無料トライアルを受け取れます！", "브라우저에서 스폰서 페이지가 열렸습니다. 잠시 후 {0}분 무료 체험을 받으실 수 있습니다!", "ब्राउज़र में प्रायोजक पेज खुल गया है। {0} मिनट का मुफ़्त ट्रायल पाने हेतु कुछ क्षण प्रतीक्षा करें!" },
            ["TrialWaitBtnFmt"] = new[] { "⏳ Đang phát Quảng Cáo ({0}s)...", "⏳ Playing Ad ({0}s)...", "⏳ Lecture de la pub ({0}s)...", "⏳ Anzeige läuft ({0}s)...", "⏳ Reproduciendo anuncio ({0}s)...", "⏳ 正在播放广告 ({0}秒)...", "⏳ 広告再生中 ({0}秒)...", "⏳ 광고 재생 중 ({0}초)...", "⏳ विज्ञापन चल रहा है ({0}s)..." },
            ["TrialClaimNowBtnFmt"] = new[] { "🎁 Nhận Ngay {0} Phút Dùng Thử Miễn Phí", "🎁 Claim {0}-Minute Free Trial Now", "🎁 Obtenir {0} min d’essai gratuit", "🎁 Jetzt {0} Gratis-Minuten einlösen", "🎁 Reclamar {0} min de prueba gratis", "🎁 立即领取 {0} 分钟免费试用", "🎁 今すぐ {0}分間の無料トライアルを受け取る", "🎁 지금 {0}분 무료 체험 받기", "🎁 अभी {0} मिनट मुफ़्त ट्रायल प्राप्त करें" },

            // ── 11. LỖI & THÔNG BÁO API ĐỔI IP ──
            ["RotErrMissingUrl"] = new[] { "Chưa cấu hình Link Xoay! Hãy bấm '⚙ Cấu Hình Link Xoay' để nhập đường dẫn API của nhà cung cấp.", "Rotation API URL not set! Click '⚙ Rotation API Link' to enter your provider's API URL.", "URL API de rotation non configurée ! Cliquez sur '⚙ Lien API Rotation'.", "Rotations-API-URL fehlt! Klicken Sie auf '⚙ Rotations-API'.", "¡URL API de rotación no configurada! Pulse '⚙ Link API Rotación'.", "尚未配置旋转链接！请点击“⚙ 配置旋转链接”填写供应商 API 地址。", "回転APIリンクが未設定です！「⚙ 回転API設定」から入力してください。", "회전 API 링크가 설정되지 않았습니다! '⚙ 회전 링크 설정'을 눌러 입력하세요.", "रोटेशन API लिंक सेट नहीं है! '⚙ रोटेशन API लिंक' पर क्लिक करें।" },
            ["RotErrMissingKey"] = new[] { "Proxy này chưa có api_key xoay IP hoặc đường dẫn xoay riêng.", "This Proxy has no rotation api_key or custom rotation URL.", "Ce proxy n’a pas d’api_key de rotation ni d’URL dédiée.", "Dieser Proxy hat keinen Rotations-api_key oder eigene URL.", "Este proxy no tiene api_key de rotación ni URL propia.", "此代理没有旋转 api_key 或专属旋转链接。", "このプロキシには回転用 api_key または個別URLがありません。", "이 프록시에는 회전 api_key나 개별 회전 링크가 없습니다.", "इस प्रॉक्सी में कोई रोटेशन api_key या कस्टम लिंक नहीं है।" },
            ["RotErrConnFmt"] = new[] { "Lỗi kết nối API xoay IP: {0}", "IP Rotation API connection error: {0}", "Erreur de connexion API rotation IP : {0}", "Verbindungsfehler zur Rotations-API: {0}", "Error de conexión API de rotación: {0}", "连接换 IP 接口失败：{0}", "IP変更API接続エラー: {0}", "IP 회전 API 연결 오류: {0}", "IP रोटेशन API कनेक्शन त्रुटि: {0}" },
            ["RotOkDone"] = new[] { "Đổi IP thành công!", "IP rotated successfully!", "IP changée avec succès !", "IP erfolgreich gewechselt!", "¡IP rotada con éxito!", "更换 IP 成功！", "IP変更が完了しました！", "IP 변경 성공!", "IP सफलतापूर्वक बदला गया!" },
            ["RotErrCodeFmt"] = new[] { "Không thể đổi IP (Mã: {0})", "Cannot rotate IP (Code: {0})", "Impossible de changer l’IP (Code : {0})", "IP-Wechsel fehlgeschlagen (Code: {0})", "No se pudo rotar IP (Código: {0})", "无法更换 IP（状态码：{0}）", "IPを変更できません（コード: {0}）", "IP 변경 불가 (코드: {0})", "IP नहीं बदला जा सका (कोड: {0})" },

            // ── 12. ĐIỀU KHOẢN DỊCH VỤ & QUY CHUẨN SỬ DỤNG ──
            ["TosAgreePrefix"] = new[] { "Tôi đã đọc, hiểu rõ và đồng ý với ", "I have read, understood, and agree to the ", "J’ai lu, compris et j’accepte les ", "Ich habe gelesen, verstanden und akzeptiere die ", "He leído, comprendido y acepto los ", "我已阅读、充分理解并同意 ", "私は内容を読み、理解した上で同意します：", "본인은 내용을 읽고 이해하였으며 다음 약관에 동의합니다: ", "मैंने पढ़ लिया है, समझ लिया है और मैं सहमत हूँ: " },
            ["TosAgreeLink"] = new[] { "Điều khoản dịch vụ & Quy chuẩn sử dụng", "Terms of Service & Acceptable Use Policy", "Conditions d’utilisation & Règles d’usage", "Nutzungsbedingungen & Verhaltensregeln", "Términos de Servicio y Uso Aceptable", "《服务条款与使用规范》", "利用規約および利用基準", "서비스 이용약관 및 사용 규정", "सेवा की शर्तें और उपयोग नीति" },
            ["AlertMustAcceptTosTitle"] = new[] { "Chưa đồng ý Điều khoản dịch vụ", "Terms of Service Required", "Acceptation des conditions requise", "Zustimmung erforderlich", "Aceptación requerida", "需同意服务条款", "利用規約への同意が必要です", "이용약관 동의 필요", "सेवा की शर्तों से सहमति आवश्यक है" },
            ["AlertMustAcceptTosMsg"] = new[] { "Vui lòng đọc và tích chọn ô đồng ý với Điều khoản dịch vụ & Quy chuẩn sử dụng trước khi đăng nhập.", "Please read and check the box to agree to the Terms of Service & Acceptable Use Policy before signing in.", "Veuillez lire et cocher la case d’acceptation des Conditions d’utilisation avant de vous connecter.", "Bitte lesen und akzeptieren Sie die Nutzungsbedingungen vor der Anmeldung.", "Por favor lea y marque la casilla de aceptación de los Términos de Servicio antes de iniciar sesión.", "请先阅读并勾选同意《服务条款与使用规范》后再进行登录。", "ログインする前に、利用規約および利用基準をお読みの上チェックを入れてください。", "로그인하기 전에 서비스 이용약관 및 사용 규정을 읽고 동의 체크박스를 선택해 주세요.", "लॉगिन करने से पहले कृपया सेवा की शर्तों को पढ़ें और सहमति बॉक्स पर टिक करें।" },
            ["TosModalTitle"] = new[] { "📜 Điều Khoản Dịch Vụ & Quy Chuẩn Sử Dụng — ChangeProxy Pro", "📜 Terms of Service & Acceptable Use Policy — ChangeProxy Pro", "📜 Conditions d’Utilisation & Règles d’Usage — ChangeProxy Pro", "📜 Nutzungsbedingungen & Richtlinien — ChangeProxy Pro", "📜 Términos de Servicio y Uso Aceptable — ChangeProxy Pro", "📜 ChangeProxy Pro 服务条款与合规使用规范", "📜 ChangeProxy Pro 利用規約および適正利用基準", "📜 ChangeProxy Pro 서비스 이용약관 및 준수 규정", "📜 ChangeProxy Pro सेवा की शर्तें और उपयोग नीति" },
            ["TosModalIntro"] = new[] { "Bằng việc tích chọn đồng ý và đăng nhập sử dụng ChangeProxy Pro, người dùng xác nhận cam kết tuân thủ nghiêm ngặt 4 điều khoản pháp lý và quy chuẩn dưới đây:", "By checking the agreement box and signing into ChangeProxy Pro, you acknowledge and strictly agree to comply with the following 4 legal terms and standards:", "En cochant la case d’accord et en utilisant ChangeProxy Pro, vous vous engagez à respecter strictement les 4 clauses juridiques suivantes :", "Durch das Ankreuzen und die Nutzung von ChangeProxy Pro verpflichten Sie sich zur strikten Einhaltung der folgenden 4 rechtlichen Bestimmungen:", "Al marcar la casilla de aceptación y utilizar ChangeProxy Pro, usted se compromete a cumplir estrictamente con las siguientes 4 cláusulas:", "勾选同意并登录使用 ChangeProxy Pro，即表示您确认并承诺严格遵守以下四项法律条款与合规准则：", "同意チェックを入れて ChangeProxy Pro を利用することにより、以下の4つの法的条項および利用基準を厳수することに同意したものとみなされます：", "동의란에 체크하고 ChangeProxy Pro에 로그인함으로써 귀하는 아래 4가지 법적 조항 및 사용 규정을 엄격히 준수할 것을 서약합니다:", "सहमति बॉक्स पर टिक करके और ChangeProxy Pro का उपयोग करके, आप निम्नलिखित 4 कानूनी शर्तों का सख्ती से पालन करने के लिए सहमत होते हैं:" },
            ["TosSec1Title"] = new[] { "1. Mục Đích Sử Dụng Hợp Pháp", "1. Permitted & Lawful Purpose of Use", "1. Finalité d’Utilisation Légale", "1. Rechtmäßiger Verwendungszweck", "1. Propósito de Uso Legítimo", "1. 合法使用目的", "1. 適法な利用目的", "1. 적법한 사용 목적", "1. वैध उपयोग का उद्देश्य" },
            ["TosSec1Body"] = new[] { "• ChangeProxy Pro là phần mềm tiện ích kỹ thuật quản lý kết nối Proxy (HTTP/SOCKS5) ở phía thiết bị đầu cuối, chỉ được phép sử dụng cho các mục đích hợp pháp như: kiểm thử phần mềm & giao diện đa vùng, bảo vệ an toàn kết nối mạng doanh nghiệp, nghiên cứu dữ liệu công khai hợp pháp và quản trị hạ tầng mạng thuộc quyền sở hữu hoặc được ủy quyền hợp pháp của bạn.\n• Người dùng tự trang bị máy chủ Proxy từ nhà cung cấp hợp pháp và có nghĩa vụ tuân thủ đầy đủ pháp luật Việt Nam cũng như pháp luật tại quốc gia sở tại nơi người dùng cư trú hoặc đặt máy chủ.", "• ChangeProxy Pro is a client-side network configuration utility for HTTP/SOCKS5 proxies, intended strictly for lawful purposes including multi-region QA/software testing, enterprise network security, authorized market research, and managing network infrastructure owned or lawfully authorized to you.\n• Users supply their own third-party proxy endpoints and are solely responsible for complying with all applicable local, national, and international laws and regulations.", "• ChangeProxy Pro est un utilitaire client de gestion de connexions Proxy (HTTP/SOCKS5), destiné exclusivement à des usages légaux : tests logiciels multi-régions, sécurité réseau d’entreprise, études de marché autorisées et administration d’infrastructures dûment autorisées.\n• L’utilisateur fournit ses propres serveurs proxy et demeure seul responsable du respect des lois locales et internationales en vigueur.", "• ChangeProxy Pro ist ein clientseitiges Netzwerk-Verwaltungstool für HTTP/SOCKS5-Proxys und darf ausschließlich für rechtmäßige Zwecke genutzt werden (z. B. Software-Tests, Unternehmenssicherheit, autorisierte Marktforschung und Netzwerkadministration).\n• Nutzer stellen ihre eigenen Proxy-Server bereit und sind allein für die Einhaltung aller geltenden nationalen und internationalen Gesetze verantwortlich.", "• ChangeProxy Pro es una herramienta cliente de administración de conexiones Proxy (HTTP/SOCKS5), destinada únicamente a fines lícitos como pruebas de software multirregión, seguridad empresarial, investigación autorizada y gestión de redes propias.\n• El usuario aporta sus propios servidores proxy y es el único responsable de cumplir con todas las leyes locales e internacionales aplicables.", "• ChangeProxy Pro 是一款客户端代理网络管理辅助工具（支持 HTTP/SOCKS5），仅限用于合法合规用途，包括：跨区域软件开发与测试、企业网络安全防护、合法公开市场调研及经授权的网络运维管理。\n• 用户需自行准备合法合规的代理服务器资源，并独立承担遵守所在地及服务器所在地所有适用法律法规的全部义务。", "• ChangeProxy Pro はクライアント側のプロキシ接続管理ツール（HTTP/SOCKS5対応）であり、ソフトウェアの地域別動作検証、企業ネットワークのセキュリティ保護、適法な市場調査、および正当な権限を持つネットワーク管理などの合法的な目的にのみ使用できます。\n• ユーザーは自身の責任でプロキシサーバーを用意し、適用されるすべての国内外の法令を遵守する義務を負います。", "• ChangeProxy Pro는 클라이언트 측 프록시(HTTP/SOCKS5) 네트워크 관리 유틸리티로서 소프트웨어 테스트, 기업 네트워크 보안, 적법한 시장 조사 및 정당한 권한이 있는 인프라 관리 등 합법적인 목적으로만 사용해야 합니다.\n• 사용자는 본인의 프록시 서버를 직접 제공하며, 거주 국가 및 관련 국가의 모든 법령을 준수할 전적인 책임이 있습니다.", "• ChangeProxy Pro एक क्लाइंट-साइड प्रॉक्सी (HTTP/SOCKS5) प्रबंधन टूल है, जिसका उपयोग केवल वैध उद्देश्यों जैसे सॉफ़्टवेयर परीक्षण, एंटरप्राइज़ नेटवर्क सुरक्षा, अधिकृत बाज़ार अनुसंधान और वैध नेटवर्क प्रबंधन के लिए किया जाना चाहिए।\n• उपयोगकर्ता अपने स्वयं के प्रॉक्सी सर्वर प्रदान करते हैं और सभी स्थानीय व अंतर्राष्ट्रीय कानूनों का पालन करने के लिए पूरी तरह जिम्मेदार हैं।" },
            ["TosSec2Title"] = new[] { "2. Các Hành Vi Bị Nghiêm Cấm Tuyệt Đối", "2. Strictly Prohibited Activities", "2. Activités Strictement Interdites", "2. Streng Verbotene Aktivitäten", "2. Actividades Estrictamente Prohibidas", "2. 严禁从事的违法与滥用行为", "2. 厳格に禁止される行為", "2. 엄격히 금지되는 행위", "2. सख्त वर्जित गतिविधियाँ" },
            ["TosSec2Body"] = new[] { "Nghiêm cấm người dùng sử dụng phần mềm trực tiếp hoặc gián tiếp để thực hiện bất kỳ hành vi nào sau đây:\n• Tấn công mạng, xâm nhập trái phép hệ thống thông tin, tấn công từ chối dịch vụ (DDoS), dò quét lỗ hổng hoặc đánh cắp tài khoản/dữ liệu (brute-force, credential stuffing, hacking).\n• Lừa đảo trực tuyến (phishing), gian lận tài chính/ngân hàng/thương mại điện tử, rửa tiền, đánh bạc trái phép hoặc giả mạo danh tính.\n• Phát tán mã độc (malware, ransomware), gửi thư rác/tin nhắn rác (spam), thao túng hoặc gian lận lượt nhấp quảng cáo (ad fraud).\n• Đăng tải, truyền đưa nội dung vi phạm pháp luật, xâm phạm an ninh quốc gia, bản quyền sở hữu trí tuệ hoặc quyền riêng tư của tổ chức, cá nhân khác.", "Users are strictly prohibited from using this software, directly or indirectly, for any unlawful or abusive acts, including:\n• Cyberattacks, unauthorized access to computer systems, DDoS attacks, port scanning, brute-forcing, credential stuffing, or data theft.\n• Phishing, financial/banking/payment fraud, identity theft, money laundering, or illegal gambling.\n• Distributing malware/ransomware, sending spam, automated abuse, or engaging in advertising click/impression fraud.\n• Transmitting illegal content, infringing intellectual property rights, violating personal privacy, or breaching national security laws.", "Il est strictement interdit d’utiliser ce logiciel, directement ou indirectement, pour :\n• Cyberattaques, intrusions illégales, attaques DDoS, force brute, vol d’identifiants ou piratage.\n• Hameçonnage (phishing), fraude financière ou bancaire, usurpation d’identité ou jeux d’argent illégaux.\n• Diffusion de logiciels malveillants (malware), envoi massif de spams ou fraude publicitaire (ad fraud).\n• Transmission de contenus illicites, violation des droits d’auteur ou atteinte à la vie privée d’autrui.", "Es ist strengstens untersagt, diese Software direkt oder indirekt für rechtswidrige Handlungen zu nutzen, insbesondere:\n• Cyberangriffe, unbefugter Systemzugriff, DDoS-Angriffe, Brute-Force-Attacken oder Datendiebstahl.\n• Phishing, Finanz-/Zahlungsbetrug, Identitätsdiebstahl, Geldwäsche oder illegales Glücksspiel.\n• Verbreitung von Malware/Ransomware, Versand von Spam oder Werbeklickbetrug (Ad Fraud).\n• Übertragung illegaler Inhalte, Urheberrechtsverletzungen oder Verletzung der Privatsphäre Dritter.", "Queda estrictamente prohibido utilizar el software directa o indirectamente para:\n• Ciberataques, acceso no autorizado a sistemas, ataques DDoS, fuerza bruta o robo de credenciales/datos.\n• Fraude electrónico (phishing), estafas financieras/bancarias, suplantación de identidad o apuestas ilegales.\n• Distribución de malware/ransomware, envío de spam o fraude publicitario (clics inválidos).\n• Transmisión de contenido ilegal, violación de propiedad intelectual o invasión a la privacidad.", "严禁用户直接或间接利用本软件从事任何违法犯罪或违规滥用行为，包括但不限于：\n• 网络攻击、非法入侵计算机信息系统、DDoS 攻击、暴力破解、撞库盗号或非法窃取数据。\n• 网络钓鱼诈骗、金融/支付/电商欺诈、洗钱、非法赌博或冒用他人身份。\n• 传播木马病毒/勒索软件、批量发送垃圾信息 (Spam) 或恶意刷量/广告点击欺诈。\n• 传输违法违规信息、危害国家与公共安全、侵犯知识产权或他人隐私权益的行为。", "本ソフトウェアを直接的または間接的に以下の行為に使用することを固く禁じます：\n• サイバー攻撃、不正アクセス、DDoS攻撃、ブルートフォース攻撃、認証情報やデータの窃取。\n• フィッシング詐欺、金融・決済詐欺、なりすまし、マネーロンダリング、違法賭博。\n• マルウェア・ランサムウェアの配布、スパム送信、広告の不正クリック（アドフラウド）。\n• 違法コンテンツの送信、知的財産権や他者のプライバシーを侵害する一切の行為。", "사용자는 본 소프트웨어를 직·간접적으로 다음 행위에 사용하는 것이 엄격히 금지됩니다:\n• 해킹, 정보통신망 무단 침입, DDoS 공격, 무차별 대입 공격(Brute-force), 계정 및 데이터 탈취.\n• 피싱 사기, 금융·결제 사기, 명의 도용, 자금 세탁 또는 불법 도박.\n• 악성코드/랜섬웨어 유포, 스팸 발송, 광고 부정 클릭(Ad Fraud) 및 어뷰징 행위.\n• 불법 콘텐츠 유포, 지식재산권 침해, 타인의 개인정보 침해 및 국가 안보 위협 행위.", "इस सॉफ़्टवेयर का प्रत्यक्ष या अप्रत्यक्ष रूप से किसी भी अवैध गतिविधि के लिए उपयोग करना सख्त वर्जित है:\n• साइबर हमले, अनधिकृत सिस्टम एक्सेस, DDoS हमले, ब्रूट-फ़ोर्स या डेटा चोरी।\n• फ़िशिंग, वित्तीय/बैंकिंग धोखाधड़ी, पहचान की चोरी, मनी लॉन्ड्रिंग या अवैध जुआ।\n• मैलवेयर/रैनसमवेयर फैलाना, स्पैम भेजना या विज्ञापन क्लिक धोखाधड़ी (Ad Fraud)।\n• अवैध सामग्री प्रसारित करना, कॉपीराइट का उल्लंघन करना या दूसरों की गोपनीयता भंग करना।" },
            ["TosSec3Title"] = new[] { "3. Tính Trung Lập Kỹ Thuật & Miễn Trừ Trách Nhiệm", "3. Technical Neutrality & Limitation of Liability", "3. Neutralité Technique & Limitation de Responsabilité", "3. Technische Neutralität & Haftungsausschluss", "3. Neutralidad Técnica y Exención de Responsabilidad", "3. 技术中立原则与免责声明", "3. 技術的中立性および免責事項", "3. 기술적 중립성 및 면책 조항", "3. तकनीकी तटस्थता और दायित्व की सीमा" },
            ["TosSec3Body"] = new[] { "• ChangeProxy Pro hoàn toàn là công cụ phần mềm trung lập về mặt kỹ thuật (tương tự trình duyệt hoặc trình quản lý mạng hệ điều hành): phần mềm KHÔNG bán kèm danh sách Proxy ngầm, KHÔNG định tuyến lưu lượng qua máy chủ của nhà phát triển và KHÔNG kiểm soát nội dung kết nối của người dùng.\n• Phần mềm được cung cấp theo nguyên trạng ('AS-IS'). Nhà phát triển không chịu bất kỳ trách nhiệm pháp lý, hình sự, dân sự hay thiệt hại gián tiếp nào phát sinh từ việc người dùng sử dụng sai mục đích, dùng nguồn Proxy không hợp pháp hoặc vi phạm pháp luật.\n• Người dùng hoàn toàn tự chịu trách nhiệm trước pháp luật đối với mọi hành vi phát sinh từ thiết bị và địa chỉ mạng do mình thiết lập.", "• ChangeProxy Pro operates strictly as a neutral technical client utility: it does NOT bundle hidden proxy servers, does NOT route user traffic through developer-owned proxy nodes, and exercises NO control over user-configured endpoints or traffic content.\n• The software is provided 'AS-IS'. The developer disclaims all civil, criminal, and financial liability arising from user misuse, third-party proxy failures, or unlawful conduct.\n• You agree to assume full legal responsibility and indemnify the developer against any claims resulting from your use of the software.", "• ChangeProxy Pro agit uniquement en tant qu’outil technique neutre : il ne fournit aucun serveur proxy caché, n’achemine aucun trafic via les serveurs de l’éditeur et n’exerce aucun contrôle sur l’usage fait par l’utilisateur.\n• Le logiciel est fourni « EN L’ÉTAT ». L’éditeur décline toute responsabilité civile, pénale ou matérielle résultant d’une utilisation abusive ou illégale.\n• L’utilisateur assume l’entière responsabilité juridique de ses connexions et activités.", "• ChangeProxy Pro arbeitet rein als technisch neutrales Client-Werkzeug: Es stellt keine eigenen Proxy-Server bereit, leitet keinen Datenverkehr über Entwickler-Server um und kontrolliert keine Nutzerinhalte.\n• Die Bereitstellung erfolgt ‚WIE BESEHEN‘ (AS-IS). Der Entwickler übernimmt keinerlei Haftung für Schäden oder Rechtsverstöße, die aus einer missbräuchlichen Nutzung durch den Anwender entstehen.\n• Der Nutzer trägt die alleinige rechtliche Verantwortung für sämtliche über sein Gerät ausgeführten Verbindungen.", "• ChangeProxy Pro opera exclusivamente como una utilidad técnica neutral: NO provee servidores proxy ocultos, NO redirige tráfico por servidores del desarrollador y NO controla el contenido transmitido.\n• El software se entrega «TAL CUAL» (AS-IS). El desarrollador queda exento de toda responsabilidad legal, civil o penal derivada del mal uso o incumplimiento legal por parte del usuario.\n• El usuario asume plena responsabilidad legal por todas las acciones realizadas desde su dispositivo.", "• ChangeProxy Pro 仅作为纯技术中立的本地客户端连接工具：本软件不内置任何暗网或第三方代理节点、不将用户流量中转至开发者服务器，亦不对用户自行配置的连接内容进行干预。\n• 软件按“现状 (AS-IS)”提供。因用户配置不当、使用非法代理源或从事违法违规行为所引发的一切法律责任、行政处罚或经济损失，均由用户本人独立承担，开发者概不承担任何连带责任。", "• ChangeProxy Pro は純粋に技術的中立性を保つクライアントツールであり、独自のプロキシサーバーの提供や開発者サーバー経由の通信中継は一切行いません。\n• 本ソフトウェアは「現状有姿（AS-IS）」で提供されます。ユーザーの不正使用、法令違反、または外部プロキシの不具合により生じたいかなる損害や法的責任についても、開発者は一切の責任を負いません。\n• ユーザーは自身の通信および行為について全ての法的責任を負うものとします。", "• ChangeProxy Pro는 순수한 기술적 중립 클라이언트 도구로서 자체 프록시 서버를 제공하지 않으며 개발자 서버를 통해 트래픽을 우회시키지 않습니다.\n• 본 소프트웨어는 '있는 그대로(AS-IS)' 제공됩니다. 사용자의 오남용, 불법 프록시 사용 또는 법규 위반으로 인해 발생하는 모든 민·형사상 책임은 전적으로 사용자 본인에게 있으며 개발자는 어떠한 책임도 지지 않습니다.", "• ChangeProxy Pro पूरी तरह से एक तकनीकी रूप से तटस्थ क्लाइंट टूल है: यह कोई प्रॉक्सी सर्वर प्रदान नहीं करता है और न ही डेवलपर सर्वर के माध्यम से ट्रैफ़िक रूट करता है।\n• सॉफ़्टवेयर 'जैसा है' (AS-IS) के आधार पर प्रदान किया जाता है। उपयोगकर्ता द्वारा दुरुपयोग या कानून के उल्लंघन से उत्पन्न किसी भी कानूनी या वित्तीय दायित्व के लिए डेवलपर जिम्मेदार नहीं होगा।" },
            ["TosSec4Title"] = new[] { "4. Quyền Thu Hồi Giấy Phép & Chấm Dứt Truy Cập", "4. Right to Revoke License & Terminate Access", "4. Droit de Révocation de Licence & Résiliation", "4. Recht auf Lizenzwiderruf & Sperrung", "4. Derecho de Revocación de Licencia y Suspensión", "4. 授权吊销与服务终止权利", "4. ライセンス剥奪および利用停止の権利", "4. 라이선스 회수 및 이용 정지 권한", "4. लाइसेंस रद्द करने और पहुंच समाप्त करने का अधिकार" },
            ["TosSec4Body"] = new[] { "• Nhà phát triển và Quản trị viên hệ thống có toàn quyền khóa tạm thời hoặc thu hồi vĩnh viễn Tài khoản / Mã Token bản quyền và ngắt kết nối ngay lập tức (không cần thông báo trước và không hoàn trả chi phí) nếu phát hiện hoặc có căn cứ hợp lý cho rằng người dùng:\n  (a) Vi phạm bất kỳ quy định nào tại Điều khoản dịch vụ & Quy chuẩn sử dụng này;\n  (b) Chia sẻ trái phép, mua bán lậu, giả mạo chữ ký hoặc dịch ngược (reverse engineer / crack) phần mềm;\n  (c) Gây ảnh hưởng xấu đến an toàn hạ tầng máy chủ xác thực hoặc theo yêu cầu của cơ quan pháp luật có thẩm quyền.", "• The developer and system administrators reserve the absolute right to immediately suspend or permanently revoke any Account / License Token and terminate active sessions without prior notice or refund if a user is found or reasonably suspected to have:\n  (a) Violated any provision of these Terms of Service & Acceptable Use Policy;\n  (b) Shared credentials unlawfully, tampered with cryptographic signatures, or reverse-engineered the software;\n  (c) Threatened server integrity or become subject to a lawful request from competent authorities.", "• L’éditeur et les administrateurs se réservent le droit absolu de suspendre ou révoquer définitivement tout Compte / Jeton sans préavis ni remboursement en cas de :\n  (a) Violation des présentes Conditions d’utilisation ;\n  (b) Partage illicite de licence, falsification ou rétro-ingénierie du logiciel ;\n  (c) Menace envers la sécurité du serveur ou réquisition légale des autorités compétentes.", "• Der Entwickler behält sich das Recht vor, Konten oder Lizenz-Tokens jederzeit fristlos und ohne Rückerstattung dauerhaft zu sperren, wenn:\n  (a) Gegen diese Nutzungsbedingungen verstoßen wird;\n  (b) Lizenzen unbefugt geteilt, manipuliert oder dekompiliert (Reverse Engineering) werden;\n  (c) Die Serversicherheit gefährdet wird oder eine behördliche Anordnung vorliegt.", "• El desarrollador se reserva el derecho absoluto de suspender o revocar permanentemente cualquier Cuenta o Token de inmediato, sin previo aviso ni reembolso, en caso de:\n  (a) Incumplimiento de cualquiera de estos Términos de Servicio;\n  (b) Uso compartido no autorizado, manipulación o ingeniería inversa del software;\n  (c) Riesgo para la infraestructura o requerimiento de autoridades competentes.", "• 若发现或有合理理由怀疑用户存在以下任一情形，开发者及系统管理员有权立即暂停或永久吊销其账号 / 授权令牌并强制断开连接，恕不另行通知且不予退还任何费用：\n  (a) 违反本《服务条款与使用规范》中的任何规定；\n  (b) 非法共享/倒卖授权、篡改校验签名或对软件进行逆向破解；\n  (c) 威胁授权服务器安全，或应司法及监管机关的合法合规要求。", "• ユーザーが以下のいずれかに該当すると判断された場合、開発者および管理者は事前の通知や返金なしに直ちにアカウント／トークンを停止または永久剥奪する権利を有します：\n  (a) 本利用規約のいずれかの条項に違反した場合；\n  (b) ライセンスの不正共有、署名改ざん、またはリバースエンジニアリングを行った場合；\n  (c) サーバーの安全性を脅かす行為、または公的機関からの適法な要請があった場合。", "• 사용자가 다음 각 호에 해당하는 경우, 개발자 및 관리자는 사전 통지나 환불 없이 즉시 계정/토큰을 정지하거나 영구 회수할 수 있는 권한을 가집니다:\n  (a) 본 이용약관 및 사용 규정을 위반한 경우;\n  (b) 라이선스 무단 공유, 서명 위변조 또는 리버스 엔지니어링(역분석)을 시도한 경우;\n  (c) 인증 서버 보안을 위협하거나 관계 법령 및 수사기관의 적법한 요청이 있는 경우.", "• यदि उपयोगकर्ता निम्नलिखित में से किसी में लिप्त पाया जाता है, तो डेवलपर बिना किसी पूर्व सूचना या धनवापसी के तुरंत खाता / लाइसेंस टोकन स्थायी रूप से रद्द करने का अधिकार सुरक्षित रखता है:\n  (a) इन सेवा की शर्तों के किसी भी नियम का उल्लंघन करना;\n  (b) लाइसेंस को अवैध रूप से साझा करना, छेड़छाड़ करना या रिवर्स-इंजीनियरिंग करना;\n  (c) सर्वर सुरक्षा को खतरे में डालना या कानूनी अधिकारियों का वैध आदेश होना।" },
            ["TosBtnAcceptClose"] = new[] { "✓ Tôi Đã Đọc Hiểu & Đồng Ý Điều Khoản", "✓ I Have Read & Agree to the Terms", "✓ J’ai Lu & J’accepte les Conditions", "✓ Gelesen & Nutzungsbedingungen Akzeptieren", "✓ He Leído y Acepto los Términos", "✓ 我已阅读并同意上述条款", "✓ 内容を理解し規約に同意する", "✓ 약관을 읽었으며 이에 동의합니다", "✓ मैंने पढ़ लिया है और मैं शर्तों से सहमत हूँ" }
        };

        /// <summary>
        /// Returns the text for key in the selected language. An unknown key comes back unchanged
        /// as the result, so a mistyped key shows its own name on screen instead of throwing.
        /// Bindings to an indexer path on this object are refreshed through the "Item[]"
        /// notification raised by the SelectedLanguage setter.
        /// </summary>
        public string this[string key]
        {
            get
            {
                // On a miss, TryGetValue leaves arr null. The early return of key must therefore
                // stay ahead of any use of arr.
                if (!Translations.TryGetValue(key, out var arr)) return key;
                // This code-to-column mapping must agree with the array order in Translations and
                // with the order of Languages. Worked: with "ja" selected, idx is 6 and the
                // seventh string is read. A code not listed, possible if the setter is given a
                // LanguageOption with another Code, falls to column 0.
                int idx = _selectedLanguage.Code switch
                {
                    "vi" => 0,
                    "en" => 1,
                    "fr" => 2,
                    "de" => 3,
                    "es" => 4,
                    "zh" => 5,
                    "ja" => 6,
                    "ko" => 7,
                    "hi" => 8,
                    _ => 0
                };
                // Falls back to column 0 when the array is shorter than idx + 1 or when the chosen
                // entry is null or empty. Worked: an array of four strings read with "zh" selected
                // (idx 5) returns its first string. So does a nine-string array whose sixth entry
                // is "". An empty first entry is returned as is.
                return idx < arr.Length && !string.IsNullOrEmpty(arr[idx]) ? arr[idx] : arr[0];
            }
        }

        /// <summary>
        /// CallerMemberName fills prop with the calling member's name when no argument is given. A
        /// bare call from the SelectedLanguage setter therefore reports "SelectedLanguage". The
        /// explicit "Item[]" call passes its own name.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string? prop = null)
        {
            // The null-conditional invoke does nothing when there are no subscribers. Handlers run
            // on the caller's thread and finish before the setter moves on to its next
            // notification.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }

        /// <summary>
        /// Builds a 27-by-18-unit picture for a language code from filled rectangles, stars, disks
        /// and stroked lines, all placed in one DrawingGroup, and returns it as a frozen
        /// DrawingImage. Children paint in the order they are added, so each case lays its
        /// background first and its details on top. The result is vector geometry and can be shown
        /// at any size. A code with no matching case gets only the outline added after the switch.
        /// </summary>
        private static DrawingImage BuildFlag(string code)
        {
            // Parses a "#RRGGBB" string with ColorConverter, which throws on malformed text, and
            // returns a frozen solid brush. Each call makes a new brush, so passing the same
            // string twice yields two equal but separate objects.
            Brush Hex(string hex)
            {
                // ConvertFromString returns object, so the cast to Color is needed. It would fail
                // if the converter ever produced a non-Color value.
                var b = new SolidColorBrush((Color)ColorConverter.ConvertFromString(hex));
                // A frozen brush cannot be modified and may be read from any thread.
                b.Freeze();
                return b;
            }

            // Every child is clipped to the 27-by-18 canvas with corners rounded by 2.5 units. The
            // "en" diagonals run corner to corner with pens up to 3.4 wide; their ends spill past
            // the edges and the clip trims them to the rounded outline.
            var group = new DrawingGroup
            {
                ClipGeometry = new RectangleGeometry(new Rect(0, 0, 27, 18), 2.5, 2.5)
            };

            // Adds a filled rectangle with no outline, where x and y give its top-left corner in
            // canvas units. The local function shares its name with the WPF type. In a type
            // context such as new Rect(...), name lookup considers only types, so those
            // expressions still build the struct.
            void Rect(double x, double y, double rw, double rh, Brush fill) =>
                group.Children.Add(new GeometryDrawing(fill, null, new RectangleGeometry(new Rect(x, y, rw, rh))));

            // Adds a filled five-pointed star centered at (cx, cy). It is drawn as one closed
            // polygon of ten vertices that alternate between the outer and inner radius. Every
            // star drawn this way has one point aimed straight up.
            void Star(double cx, double cy, double outerR, Brush fill)
            {
                // The inner radius is always 0.382 times the outer radius. Worked: an outerR of
                // 5.76 gives an inner radius of about 2.20, and 1.08 gives about 0.41.
                double innerR = outerR * 0.382;
                // The StreamGeometry is written only through the context that Open() returns.
                // Disposing that context at the end of the using block commits the figure.
                var geo = new StreamGeometry();
                using (var c = geo.Open())
                {
                    // Even values of i sit on the outer radius and form the tips; odd values sit
                    // on the inner radius and form the notches. Each step turns π/5 (36°), so ten
                    // steps complete the circle.
                    for (int i = 0; i < 10; i++)
                    {
                        double r = i % 2 == 0 ? outerR : innerR;
                        // The start angle of -π/2 points straight up, because WPF's y axis grows
                        // downward; increasing angles then move clockwise on screen. Worked: for
                        // the "vi" star at (13.5, 9.0) with outerR 5.76, i = 0 gives cos 0 and sin
                        // -1, which is the top tip at (13.5, 3.24).
                        double angle = (-Math.PI / 2.0) + (i * Math.PI / 5.0);
                        var p = new Point(cx + (r * Math.Cos(angle)), cy + (r * Math.Sin(angle)));
                        // The first vertex opens a figure that is both filled and closed. Every
                        // later vertex adds a straight segment, and closing the figure joins
                        // vertex nine back to vertex zero. The drawing is given no pen, so the
                        // stroke flags have no visible effect.
                        if (i == 0) c.BeginFigure(p, true, true);
                        else c.LineTo(p, true, false);
                    }
                }
                // Frozen before it is added, so the geometry is immutable once it is part of the
                // group.
                geo.Freeze();
                // The star is appended to the same group as the rectangles, so it paints over
                // anything added before it.
                group.Children.Add(new GeometryDrawing(fill, null, geo));
            }

            // The cases use the same codes as the constructor's Languages list. Any other code
            // matches no case and gets only the outline.
            switch (code)
            {
                case "vi":
                    // A full-canvas field comes first. The star then sits at the exact canvas
                    // center, (13.5, 9.0), with an outer radius of 5.76, which is 0.32 of the
                    // 18-unit height.
                    Rect(0, 0, 27, 18, Hex("#DA251D"));
                    Star(13.5, 9.0, 5.76, Hex("#FFFF00"));
                    break;

                case "en":
                    // The layers go back to front: the field, two white diagonals 3.4 wide,
                    // narrower diagonals on the same lines, a wide white cross, then a narrow
                    // cross. Reordering these calls would let a lower layer cover a higher one.
                    Rect(0, 0, 27, 18, Hex("#012169"));
                    // Brushes.White is already frozen, so only the pens need freezing here.
                    var wp = new Pen(Brushes.White, 3.4); wp.Freeze();
                    var rp = new Pen(Hex("#C8102E"), 1.6); rp.Freeze();
                    // Each diagonal runs from one corner to the opposite one. The group's clip
                    // cuts off the pen width that reaches past the canvas.
                    group.Children.Add(new GeometryDrawing(null, wp, new LineGeometry(new Point(0, 0), new Point(27, 18))));
                    group.Children.Add(new GeometryDrawing(null, wp, new LineGeometry(new Point(27, 0), new Point(0, 18))));
                    // The 1.6-wide lines sit on the centers of the 3.4-wide white lines, leaving
                    // (3.4 - 1.6) / 2 = 0.9 of white along each side.
                    group.Children.Add(new GeometryDrawing(null, rp, new LineGeometry(new Point(0, 0), new Point(27, 18))));
                    group.Children.Add(new GeometryDrawing(null, rp, new LineGeometry(new Point(27, 0), new Point(0, 18))));
                    // A white vertical band from x 10.26 to 16.74, 6.48 wide and centered on 13.5.
                    Rect(10.26, 0, 6.48, 18, Brushes.White);
                    // A white horizontal band from y 5.94 to 12.06, 6.12 tall and centered on 9.
                    Rect(0, 5.94, 27, 6.12, Brushes.White);
                    // A narrower vertical band from x 11.61 to 15.39, 3.78 wide. It leaves 11.61 -
                    // 10.26 = 1.35 of white on each side.
                    Rect(11.61, 0, 3.78, 18, Hex("#C8102E"));
                    // A band from y 7.20 to 10.80, 3.60 tall. It leaves 7.20 - 5.94 = 1.26 of
                    // white above and 12.06 - 10.80 = 1.26 below.
                    Rect(0, 7.20, 27, 3.60, Hex("#C8102E"));
                    break;

                case "fr":
                    // Three vertical bands, each 9 wide, tile the 27-unit width exactly, so this
                    // case needs no background rectangle.
                    Rect(0, 0, 9, 18, Hex("#002395"));
                    Rect(9, 0, 9, 18, Brushes.White);
                    Rect(18, 0, 9, 18, Hex("#ED2939"));
                    break;

                case "de":
                    // Three horizontal bands, each 6 tall, tile the 18-unit height exactly.
                    Rect(0, 0, 27, 6, Hex("#000000"));
                    Rect(0, 6, 27, 6, Hex("#DD0000"));
                    Rect(0, 12, 27, 6, Hex("#FFCE00"));
                    break;

                case "es":
                    // The full field comes first. A band from y 4.5 to 13.5 then covers the middle
                    // half of the height. Last, a small block drawn in the background brush, from
                    // x 6.48 to 9.45 and y 6.66 to 11.34, is centered vertically on 9 and set left
                    // of center.
                    Rect(0, 0, 27, 18, Hex("#AA151B"));
                    Rect(0, 4.5, 27, 9, Hex("#F1BF00"));
                    Rect(6.48, 6.66, 2.97, 4.68, Hex("#AA151B"));
                    break;

                case "zh":
                    Rect(0, 0, 27, 18, Hex("#DE2910"));
                    // One brush is made here and shared by all five stars, instead of calling Hex
                    // five times.
                    var sy = Hex("#FFDE00");
                    // One large star with outer radius 3.06 near the top-left corner. Its center
                    // is (5.40, 5.04).
                    Star(5.40, 5.04, 3.06, sy);
                    // Four small stars of radius 1.08 follow. Their y values pair up around 5.40:
                    // 2.16 with 8.64, and 4.14 with 6.66. The two outer stars share x 9.72 and the
                    // two inner ones share x 11.34. Each one points straight up, because Star
                    // always starts its outline at -π/2.
                    Star(9.72, 2.16, 1.08, sy);
                    Star(11.34, 4.14, 1.08, sy);
                    Star(11.34, 6.66, 1.08, sy);
                    Star(9.72, 8.64, 1.08, sy);
                    break;

                case "ja":
                    // A white field with a single filled disk centered on the canvas. The disk's
                    // radius of 5.4 is 0.3 of the 18-unit height.
                    Rect(0, 0, 27, 18, Brushes.White);
                    group.Children.Add(new GeometryDrawing(Hex("#BC002D"), null, new EllipseGeometry(new Point(13.5, 9.0), 5.4, 5.4)));
                    break;

                case "ko":
                    // White field first, then the disk and the shapes layered over it.
                    Rect(0, 0, 27, 18, Brushes.White);
                    // A full disk of radius 4.68 around the canvas center, spanning y 4.32 to
                    // 13.68. The half-disk added next covers only its upper half.
                    group.Children.Add(new GeometryDrawing(Hex("#0047A0"), null, new EllipseGeometry(new Point(13.5, 9.0), 4.68, 4.68)));
                    // Excluding the lower half rectangle from the circle leaves only its top half.
                    // Drawn over the full blue circle, this gives a red top and blue bottom split
                    // at y = 9.
                    var bottomHalfRect = new RectangleGeometry(new Rect(0, 9, 27, 9));
                    // Uses the same center and radius as the full disk above, so the clipped
                    // result lines up exactly with it.
                    var topHalfCircle = new EllipseGeometry(new Point(13.5, 9.0), 4.68, 4.68);
                    // Exclude keeps the first operand minus the second. Swapping the operands
                    // would give the lower rectangle with a half-disk hole cut into it.
                    var combinedTaeguk = new CombinedGeometry(GeometryCombineMode.Exclude, topHalfCircle, bottomHalfRect);
                    group.Children.Add(new GeometryDrawing(Hex("#CD2E3A"), null, combinedTaeguk));
                    // Four short strokes with a 1.3-wide pen, one in each corner area. Each spans
                    // 2.7 across and 2.16 down. The left and right pairs mirror each other about x
                    // 13.5 (5.40 with 21.60, 8.10 with 18.90). The top and bottom pairs mirror
                    // each other about y 9 (5.04 with 12.96, 2.88 with 15.12).
                    var bp = new Pen(Hex("#111111"), 1.3); bp.Freeze();
                    group.Children.Add(new GeometryDrawing(null, bp, new LineGeometry(new Point(5.40, 5.04), new Point(8.10, 2.88))));
                    group.Children.Add(new GeometryDrawing(null, bp, new LineGeometry(new Point(18.90, 2.88), new Point(21.60, 5.04))));
                    group.Children.Add(new GeometryDrawing(null, bp, new LineGeometry(new Point(5.40, 12.96), new Point(8.10, 15.12))));
                    group.Children.Add(new GeometryDrawing(null, bp, new LineGeometry(new Point(18.90, 15.12), new Point(21.60, 12.96))));
                    break;

                case "hi":
                    // Three 6-unit horizontal bands, laid out like the "de" case.
                    Rect(0, 0, 27, 6, Hex("#FF9933"));
                    Rect(0, 6, 27, 6, Brushes.White);
                    Rect(0, 12, 27, 6, Hex("#138808"));
                    // An unfilled ring of radius 2.34, stroked 1.2 wide and centered on the
                    // canvas. Including half the pen width, it spans y 6.06 to 11.94, which stays
                    // inside the middle band from 6 to 12.
                    var dp = new Pen(Hex("#000080"), 1.2); dp.Freeze();
                    group.Children.Add(new GeometryDrawing(null, dp, new EllipseGeometry(new Point(13.5, 9.0), 2.34, 2.34)));
                    break;
            }

            // The outline is added after every case, so it sits on top of all content; it repeats
            // the clip's rounded rectangle. Half of the 0.8-wide pen falls outside the clip and is
            // cut away, so 0.4 remains visible.
            var border = new Pen(Hex("#475569"), 0.8); border.Freeze();
            // This outline is the only content drawn for a code that matched no case.
            group.Children.Add(new GeometryDrawing(null, border, new RectangleGeometry(new Rect(0, 0, 27, 18), 2.5, 2.5)));

            // Freezing the group freezes its children as well. The image wrapping it is frozen
            // too, so one instance can be shared by every Image that shows it, on any thread.
            group.Freeze();
            var img = new DrawingImage(group);
            img.Freeze();
            return img;
        }

        /// <summary>
        /// Set once in the constructor to nine options in the same order as the translation
        /// columns. That order also sets the row order in ShowLanguagePopup, and makes element 0
        /// both the initial selection and the fallback in SetLanguageByCode.
        /// </summary>
        public IReadOnlyList<LanguageOption> Languages { get; }

        /// <summary>
        /// The current language. Assigning it is the single path through which the language
        /// changes; SetLanguageByCode and the pop-up both go through this setter.
        /// </summary>
        public LanguageOption SelectedLanguage
        {
            get => _selectedLanguage;
            set
            {
                // A null value, or one whose Code equals the current Code, is ignored and raises
                // no events. The comparison uses Code rather than the object, so a different
                // LanguageOption with an equal Code also counts as no change.
                if (value is null || _selectedLanguage.Code == value.Code) return;
                // The field is updated before any notification, so every handler below already
                // reads the new language through the indexer and CurrentCode.
                _selectedLanguage = value;
                OnPropertyChanged();
                // "Item[]" is the property name WPF bindings watch for indexer changes. Raising it
                // makes every binding to an indexer path on this object read its text again.
                OnPropertyChanged("Item[]");
                // Raised last, after bindings have been told, with the new code such as "fr".
                LanguageChanged?.Invoke(value.Code);
            }
        }
        /// <summary>
        /// Assigned Languages[0] in the constructor and never set to null afterwards, because the
        /// setter rejects null.
        /// </summary>
        private LanguageOption _selectedLanguage;
        /// <summary>
        /// Receives the new language code after both PropertyChanged notifications have run. It is
        /// not raised when the selection is unchanged.
        /// </summary>
        public event Action<string>? LanguageChanged;

        /// <summary>
        /// Private, so Instance is the only object of this type. It builds the language list,
        /// drawing each flag exactly once, and selects the first option. It reads neither
        /// Translations nor the indexer.
        /// </summary>
        private LocalizationService()
        {
            // The codes here must match the indexer's switch and the cases in BuildFlag. A code
            // missing from either reads column 0, or gets an outline-only flag.
            Languages = new[]
            {
                new LanguageOption { Code = "vi", NativeName = "Tiếng Việt", FlagImage = BuildFlag("vi") },
                new LanguageOption { Code = "en", NativeName = "English", FlagImage = BuildFlag("en") },
                new LanguageOption { Code = "fr", NativeName = "Français", FlagImage = BuildFlag("fr") },
                new LanguageOption { Code = "de", NativeName = "Deutsch", FlagImage = BuildFlag("de") },
                new LanguageOption { Code = "es", NativeName = "Español", FlagImage = BuildFlag("es") },
                new LanguageOption { Code = "zh", NativeName = "中文", FlagImage = BuildFlag("zh") },
                new LanguageOption { Code = "ja", NativeName = "日本語", FlagImage = BuildFlag("ja") },
                new LanguageOption { Code = "ko", NativeName = "한국어", FlagImage = BuildFlag("ko") },
                new LanguageOption { Code = "hi", NativeName = "हिन्दी", FlagImage = BuildFlag("hi") }
            };
            // The initial language is "vi". It is set directly on the field, bypassing the setter,
            // so no events fire during construction.
            _selectedLanguage = Languages[0];
        }

        /// <summary>
        /// Reads the current selection's code. The setter accepts any non-null LanguageOption, so a
        /// code outside the nine is possible; in that case the indexer reads column 0.
        /// </summary>
        public string CurrentCode => _selectedLanguage.Code;

        /// <summary>
        /// Selects a language from a code string and never throws on bad input. Whatever is passed,
        /// the selection ends up as one of the nine options in Languages.
        /// </summary>
        public void SetLanguageByCode(string code)
        {
            // null becomes "vi". Surrounding spaces and letter case are dropped, so " EN " becomes
            // "en".
            string clean = (code ?? "vi").Trim().ToLowerInvariant();
            // An unknown or blank code, such as "pt" or "  ", matches nothing and selects the
            // first option, "vi".
            var matched = Languages.FirstOrDefault(x => x.Code == clean) ?? Languages[0];
            // Assigned through the setter, so events fire only when the result differs from the
            // current selection.
            SelectedLanguage = matched;
        }

        /// <summary>
        /// Looks up key through the indexer and fills its placeholders with args. Worked:
        /// Format("AutoAfterSecFmt", 30) with "en" selected gives "In 30s". With "vi" selected it
        /// gives "Sau 30s".
        /// </summary>
        public string Format(string key, params object[] args)
        {
            // Any exception from string.Format returns the unfilled template instead. This covers
            // too few args for the placeholders, a stray brace, or a null args array. Worked:
            // Format("StatusStableFmt", ip) with one argument returns the text with {0}, {1} and
            // {2} still in it. A missing key returns the key.
            try { return string.Format(this[key], args); } catch { return this[key]; }
        }

        /// <summary>
        /// Turns an authentication failure into text in the current language, preferring the error
        /// code over the message. Known codes map to fixed keys. Any other code, including null,
        /// falls through to phrase matching on the message.
        /// </summary>
        public string TranslateAuthError(string? errorCode, string? rawMessage)
        {
            // null becomes "" so the checks below never dereference it.
            string raw = rawMessage ?? string.Empty;
            // With "vi" selected and any non-blank message, that message is returned unchanged and
            // the code is ignored. With "vi" and a blank message, the code still picks the text
            // from the table.
            if (CurrentCode == "vi" && !string.IsNullOrWhiteSpace(raw)) return raw;

            // The code is uppercased with the invariant culture, so "expired" and "Expired" both
            // match. Two arms each accept either of two codes. Worked: "rate_limited" with "en"
            // selected gives "Too many attempts. Please wait 60 seconds and try again." In the
            // default arm, raw is passed on untrimmed; TranslateActionMessage trims it.
            return (errorCode ?? string.Empty).ToUpperInvariant() switch
            {
                "INVALID_CREDENTIALS" => this["ErrInvalidCredentials"],
                "INVALID_TOKEN" => this["ErrInvalidToken"],
                "INVALID_TOKEN_FORMAT" => this["ErrInvalidTokenFormat"],
                "EXPIRED" => this["ErrExpiredMsg"],
                "DISABLED" => this["ErrDisabledMsg"],
                "CONCURRENT_SESSION_ACTIVE" => this["ErrConcurrentMsg"],
                "RATE_LIMITED" => this["ErrRateLimited"],
                "NETWORK_ERROR" => this["ErrNetworkAuth"],
                "SIGNATURE_INVALID" or "INVALID_HANDSHAKE" => this["ErrSecurityVerify"],
                "TRIAL_DISABLED" => this["ErrTrialDisabled"],
                "TRIAL_LIMIT_REACHED" or "TRIAL_IP_LIMIT" => this["ErrTrialLimit"],
                "UNAUTHORIZED" => this["ErrSessionInvalid"],
                _ => TranslateActionMessage(raw)
            };
        }

        /// <summary>
        /// Maps a free-text status message to a key by looking for known phrases, then returns that
        /// key's text in the current language. It is used for messages that carry no usable code,
        /// and by TranslateAuthError's default arm.
        /// </summary>
        public string TranslateActionMessage(string? rawMessage)
        {
            // null becomes "", then surrounding whitespace is removed before any check.
            string raw = (rawMessage ?? string.Empty).Trim();
            // Empty text, or "vi" selected, returns the trimmed text untranslated. Otherwise the
            // checks below run in order and the first phrase found wins.
            if (string.IsNullOrEmpty(raw) || CurrentCode == "vi") return raw;

            // This phrase is the Vietnamese entry of ErrWrongCurrentPass without its final period,
            // so it also matches inside longer text. Matching ignores case but is ordinal, so the
            // incoming text must use the same Unicode composition as the phrase.
            if (raw.Contains("Mật khẩu hiện tại không chính xác", StringComparison.OrdinalIgnoreCase)) return this["ErrWrongCurrentPass"];
            // This phrase is MsgPassChangedOk's Vietnamese entry without the exclamation mark.
            if (raw.Contains("Đã đổi mật khẩu thành công", StringComparison.OrdinalIgnoreCase)) return this["MsgPassChangedOk"];
            // Either of two phrases maps to ErrExpiredMsg. This check comes before the ones below,
            // so a message that also contains a later phrase is still reported as expired.
            if (raw.Contains("hết hạn", StringComparison.OrdinalIgnoreCase) || raw.Contains("hết thời hạn", StringComparison.OrdinalIgnoreCase)) return this["ErrExpiredMsg"];
            // "KHÓA" is written in capitals but compared without regard to case. Either phrase
            // maps to ErrDisabledMsg.
            if (raw.Contains("KHÓA", StringComparison.OrdinalIgnoreCase) || raw.Contains("thu hồi", StringComparison.OrdinalIgnoreCase)) return this["ErrDisabledMsg"];
            // Either of two phrases maps to ErrConcurrentMsg.
            if (raw.Contains("máy khác", StringComparison.OrdinalIgnoreCase) || raw.Contains("thiết bị khác", StringComparison.OrdinalIgnoreCase)) return this["ErrConcurrentMsg"];
            // Maps to ErrNetworkAuth, the same text TranslateAuthError uses for the NETWORK_ERROR
            // code.
            if (raw.Contains("Không thể kết nối", StringComparison.OrdinalIgnoreCase)) return this["ErrNetworkAuth"];
            // Either wording maps to RotOkDone. This check runs last, so a message that also holds
            // any earlier phrase maps to that earlier key instead.
            if (raw.Contains("Thay đổi IP thành công", StringComparison.OrdinalIgnoreCase) || raw.Contains("Đổi IP thành công", StringComparison.OrdinalIgnoreCase)) return this["RotOkDone"];

            // Text matching none of the phrases is returned trimmed but in its original language.
            return raw;
        }

        /// <summary>
        /// Describes how much time a session has left, choosing days, hours or minutes by size.
        /// Each unit is rounded up, and each threshold is tested on the unrounded value.
        /// </summary>
        public string FormatRemainingSession(ActiveAuthSession? session)
        {
            // No session gives a fixed placeholder that is the same in every language.
            if (session is null) return "---";
            // A session whose envelope has no expiry value reads as "Lifetime" in the current
            // language.
            if (!session.Envelope.ExpiresAtUtc.HasValue) return this["Lifetime"];

            // Local time is used only for the date shown to the user; the countdown below works in
            // UTC.
            var expLocal = session.Envelope.ExpiresAtUtc.Value.ToLocalTime();
            // The remaining time is measured against the session's EstimatedCurrentUtc rather than
            // the machine clock. The expiry is converted to UTC first so that both sides of the
            // subtraction are in UTC.
            var remaining = session.Envelope.ExpiresAtUtc.Value.ToUniversalTime() - session.EstimatedCurrentUtc;

            // Zero or negative remaining time, including exactly zero, reads as expired.
            if (remaining <= TimeSpan.Zero) return this["Expired"];
            // At least one full day: the day count is rounded up and shown with the expiry date.
            // Worked: 1 day 3 hours gives TotalDays 1.125, shown as 2 days. The '/' in the pattern
            // is the current culture's date separator, not a literal slash.
            if (remaining.TotalDays >= 1) return Format("DaysLeftFmt", expLocal.ToString("dd/MM/yyyy"), (int)Math.Ceiling(remaining.TotalDays));
            // From one hour up to just under a day: the hour count is rounded up. Worked: 90
            // minutes gives 1.5, shown as 2 hours. 23 h 30 min gives 24 hours, not 1 day, because
            // the day test above used the unrounded value.
            if (remaining.TotalHours >= 1) return Format("HoursLeftFmt", expLocal.ToString("dd/MM HH:mm"), (int)Math.Ceiling(remaining.TotalHours));
            // Under an hour: minutes are rounded up and never go below 1, so 20 seconds left reads
            // as 1 minute. This template takes only the count, no date.
            return Format("MinsLeftFmt", Math.Max(1, (int)Math.Ceiling(remaining.TotalMinutes)));
        }

        /// <summary>
        /// Builds and opens a new pop-up list of all languages below placementTarget on each call;
        /// no reference to it is kept. Clicking a row selects that language through
        /// SelectedLanguage, then calls onSelected with its code. Which row counts as current is
        /// decided when the list is built, so the highlight stays fixed for that pop-up's lifetime.
        /// </summary>
        public void ShowLanguagePopup(FrameworkElement placementTarget, Action<string>? onSelected = null)
        {
            // StaysOpen false closes the pop-up when the mouse is pressed outside it.
            // AllowsTransparency lets the rounded corners of the border show over whatever is
            // behind it. VerticalOffset places it 5 units below the target's bottom edge.
            var popup = new Popup
            {
                PlacementTarget = placementTarget,
                Placement = PlacementMode.Bottom,
                StaysOpen = false,
                AllowsTransparency = true,
                VerticalOffset = 5
            };

            // Outer frame of the list. MinWidth keeps it at least 195 wide even when every
            // language name is short. Its brushes are created fresh on each call.
            var border = new Border
            {
                Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#111827")),
                BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#38BDF8")),
                BorderThickness = new Thickness(1.2),
                CornerRadius = new CornerRadius(10),
                Padding = new Thickness(6),
                MinWidth = 195
            };

            // Rows are stacked vertically in the order of Languages.
            var stack = new StackPanel();
            foreach (var opt in Languages)
            {
                // A snapshot of whether this row is the current language. It is declared inside
                // the loop, and foreach gives each iteration its own opt, so every row's handlers
                // see their own values.
                bool isCur = opt.Code == SelectedLanguage.Code;
                // Row container. The current row starts with a highlight fill and the others are
                // transparent. A Transparent background, unlike a null one, lets the whole row
                // area receive mouse events, not only its text.
                var itemBorder = new Border
                {
                    Background = isCur ? new SolidColorBrush((Color)ColorConverter.ConvertFromString("#1E3A8A")) : Brushes.Transparent,
                    CornerRadius = new CornerRadius(7),
                    Padding = new Thickness(10, 7, 10, 7),
                    Margin = new Thickness(0, 1, 0, 1),
                    Cursor = System.Windows.Input.Cursors.Hand
                };

                // Three columns: the flag (auto width), the name (takes the remaining width) and
                // the check mark (auto width).
                var grid = new Grid();
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                // The flag is shown at 24 by 16, the same 3:2 shape as the 27-by-18 canvas, with
                // 10 units of space before the name.
                var flagIcon = new Image { Source = opt.FlagImage, Width = 24, Height = 16, Margin = new Thickness(0, 0, 10, 0), VerticalAlignment = VerticalAlignment.Center };
                RenderOptions.SetBitmapScalingMode(flagIcon, BitmapScalingMode.HighQuality);
                Grid.SetColumn(flagIcon, 0);

                // The current language's name is bold; the others are semi-bold.
                var nameText = new TextBlock { Text = opt.NativeName, Foreground = Brushes.White, FontSize = 12.8, FontWeight = isCur ? FontWeights.Bold : FontWeights.SemiBold, VerticalAlignment = VerticalAlignment.Center };
                Grid.SetColumn(nameText, 1);

                grid.Children.Add(flagIcon);
                grid.Children.Add(nameText);

                // Only the current row gets a check mark in the third column; the other rows leave
                // that column empty.
                if (isCur)
                {
                    var check = new TextBlock { Text = "✓", Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#34D399")), FontWeight = FontWeights.Bold, FontSize = 13, Margin = new Thickness(8, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center };
                    Grid.SetColumn(check, 2);
                    grid.Children.Add(check);
                }

                // The grid becomes the row's single child, so the row's padding and rounded
                // corners surround all three columns.
                itemBorder.Child = grid;

                // The hover fill applies only to rows that are not current, so the current row
                // keeps its highlight.
                itemBorder.MouseEnter += (_, _) => { if (!isCur) itemBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#1E293B")); };
                // Leaving a non-current row resets it to transparent, which stays hit-testable.
                itemBorder.MouseLeave += (_, _) => { if (!isCur) itemBorder.Background = Brushes.Transparent; };
                // Selection happens on button release within the row.
                itemBorder.MouseLeftButtonUp += (_, _) =>
                {
                    // Closing first means the pop-up is already gone by the time the change events
                    // and onSelected run.
                    popup.IsOpen = false;
                    // This goes through the setter, so picking the language that is already
                    // current raises no events.
                    SelectedLanguage = opt;
                    // Runs after the selection is applied, so the callback sees the new
                    // CurrentCode. It is called with the row's code even when the language did not
                    // change.
                    onSelected?.Invoke(opt.Code);
                };

                stack.Children.Add(itemBorder);
            }

            // The frame wraps the stack and the pop-up wraps the frame, so the list's styling
            // applies to every row.
            border.Child = stack;
            popup.Child = border;
            // The pop-up is opened last, once the whole tree is in place. With StaysOpen false it
            // closes itself on an outside click, and nothing refers to it after that.
            popup.IsOpen = true;
        }
    }
}
