// STAND-IN, not the real ChangeProxy auth server. The real server is a licence server that is not
// in this repository; it holds the private key that signs session envelopes, and no such key is
// made here. This stand-in answers the client's requests in the shape that AuthClientService
// reads, and refuses them all: an account sign-in with INVALID_CREDENTIALS, a token sign-in with
// INVALID_TOKEN, a sign-out with Success false (no session can exist).
// Start: dotnet run --project stubs/AuthServerStub   (listens on http://localhost:5080, the
// address that the client's settings name by default; --urls changes it).
using ChangeProxy.Shared.Contracts;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "http://localhost:5080");
var app = builder.Build();

app.MapPost("/api/auth/login", () => new AuthLoginResponse
{
    Success = false,
    ErrorCode = "INVALID_CREDENTIALS",
    Message = "Tên đăng nhập hoặc mật khẩu không chính xác.",
});

app.MapPost("/api/auth/token-login", () => new AuthLoginResponse
{
    Success = false,
    ErrorCode = "INVALID_TOKEN",
    Message = "Mã Token không tồn tại trong hệ thống.",
});

app.MapPost("/api/auth/logout", () => new ApiActionResponse
{
    Success = false,
    Message = "Phiên đăng nhập không tồn tại.",
});

app.Run();
