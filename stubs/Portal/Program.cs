// Stand-in for the Portal server: the HTTPS API that FrmCadastroWizard and InstallerObneLin call.
// Data comes from dados.json beside it, loaded at start; changes are kept in memory only.
using System.Text.Json;
using QRCoder;

var web = new JsonSerializerOptions(JsonSerializerDefaults.Web);
var dados = JsonSerializer.Deserialize<Dados>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "dados.json")), web);
var trava = new object();

var app = WebApplication.CreateBuilder(args).Build();

app.MapPost("/api/validar-corporacao", (CorporacaoReq req) =>
{
    var corp = dados.Corporacoes.FirstOrDefault(c => Igual(c.Email, req.Email) && c.Senha == req.Senha);
    if (corp == null) return Falha("E-mail ou senha da corporação inválidos.");
    return Results.Ok(new { sucesso = true, idCorporacao = corp.Id, descricaoCorporacao = corp.Descricao, nomePerfil = corp.NomePerfil, slogan = corp.Slogan });
});

app.MapPost("/api/provisionar-dispositivo", (ProvisionarReq req) =>
{
    lock (trava)
    {
        var corp = dados.Corporacoes.FirstOrDefault(c => Igual(c.Email, req.EmailCorporacao));
        var usu = corp?.Usuarios.FirstOrDefault(u => Igual(u.Email, req.EmailUsuario));
        if (usu == null || usu.Senha != req.SenhaUsuario) return Falha("Usuário ou senha inválidos para esta corporação.");

        int id = dados.Dispositivos.Select(d => d.Id).Concat(dados.Codigos.Select(c => c.IdDispositivo)).DefaultIfEmpty(0).Max() + 1;
        dados.Dispositivos.Add(new Dispositivo(id, corp.Id, usu.Id, req.NomeDispositivo, req.DescricaoDispositivo));
        return Results.Ok(new { sucesso = true, idCorporacao = corp.Id, idUsuario = usu.Id, idDispositivo = id, nomeUsuario = usu.Nome, qrCodeBase64 = QrCode(corp.Id, usu.Id, id) });
    }
});

app.MapPost("/api/validar-token", (TokenReq req) =>
{
    lock (trava)
    {
        var (cod, erro) = CodigoValido(req.Token);
        if (cod == null) return Falha(erro);
        var corp = dados.Corporacoes.First(c => c.Id == cod.IdCorporacao);
        var usu = corp.Usuarios.First(u => u.Id == cod.IdUsuario);
        return Results.Ok(new
        {
            sucesso = true, idCorporacao = corp.Id, idUsuario = usu.Id, idDispositivo = cod.IdDispositivo,
            emailCorporacao = corp.Email, emailUsuario = usu.Email, senhaUsuario = usu.Senha, nomeUsuario = usu.Nome,
            descricaoDispositivo = cod.DescricaoDispositivo
        });
    }
});

app.MapPost("/api/confirmar-token", (ConfirmarReq req) =>
{
    lock (trava)
    {
        var (cod, erro) = CodigoValido(req.Token);
        if (cod == null) return Falha(erro);
        var usu = dados.Corporacoes.First(c => c.Id == cod.IdCorporacao).Usuarios.First(u => u.Id == cod.IdUsuario);
        dados.Dispositivos.Add(new Dispositivo(cod.IdDispositivo, cod.IdCorporacao, usu.Id, req.NomeDispositivo, cod.DescricaoDispositivo));
        cod.Usado = true;
        return Results.Ok(new { sucesso = true, idCorporacao = cod.IdCorporacao, idUsuario = usu.Id, idDispositivo = cod.IdDispositivo, nomeUsuario = usu.Nome, qrCodeBase64 = QrCode(cod.IdCorporacao, usu.Id, cod.IdDispositivo) });
    }
});

app.Run();

// Every rejection is a 200 with sucesso false and the reason in "erro".
static IResult Falha(string erro) => Results.Ok(new { sucesso = false, erro });

static bool Igual(string a, string b) => string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

(Codigo, string) CodigoValido(string token)
{
    var cod = dados.Codigos.FirstOrDefault(c => c.Token == token?.Trim());
    if (cod == null) return (null, "Código de instalação não encontrado.");
    if (cod.Usado) return (null, "Código de instalação já utilizado.");
    if (cod.ExpiraEm < DateTime.UtcNow) return (null, "Código de instalação expirado.");
    return (cod, null);
}

static string QrCode(int idCorporacao, int idUsuario, int idDispositivo) =>
    Convert.ToBase64String(PngByteQRCodeHelper.GetQRCode($"idCorporacao={idCorporacao};idUsuario={idUsuario};idDispositivo={idDispositivo}", QRCodeGenerator.ECCLevel.Q, 5));

record Usuario(int Id, string Email, string Senha, string Nome);
record Corporacao(int Id, string Email, string Senha, string Descricao, string NomePerfil, string Slogan, List<Usuario> Usuarios);
record Dispositivo(int Id, int IdCorporacao, int IdUsuario, string Nome, string Descricao);
class Codigo
{
    public string Token { get; set; }
    public int IdCorporacao { get; set; }
    public int IdUsuario { get; set; }
    public int IdDispositivo { get; set; }
    public string DescricaoDispositivo { get; set; }
    public DateTime ExpiraEm { get; set; }
    public bool Usado { get; set; }
}
record Dados(List<Corporacao> Corporacoes, List<Codigo> Codigos, List<Dispositivo> Dispositivos);
record CorporacaoReq(string Email, string Senha);
record ProvisionarReq(string EmailCorporacao, string SenhaUsuario, string EmailUsuario, string NomeDispositivo, string DescricaoDispositivo);
record TokenReq(string Token);
record ConfirmarReq(string Token, string NomeDispositivo, string SystemUid);
