/*
 * Stand-in for the native fiscal library DORLEVIA_NFCe.dll, its receipt printer and the tax
 * authority's web service, none of which can be had here (see README.md). It exports the functions
 * that src/Declaracoes.cs declares and does their work in memory: the sale in progress, the notes
 * emitted, the voided numbers and two contingency queues. Settings live in NFCe.cfg in the working
 * folder; printing appends text to impressao.txt there. Built by the project's build with
 * gcc -shared -fPIC into libDORLEVIA_NFCe.so beside the program.
 */
#include <ctype.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <time.h>

#define MAX_ITENS 1000
#define MAX_PGTOS 50
#define MAX_NOTAS 5000
#define MAX_CFG 64
#define TXT 256
#define RESPOSTA 4999 /* the form's answer buffers for the queries hold 5000 characters */

enum { AUTORIZADA, CONTINGENCIA, CANCELADA, DESCARTADA, INUTILIZADA };
static const char *STATUS[] = { "AUTORIZADA", "CONTINGENCIA", "CANCELADA", "DESCARTADA", "INUTILIZADA" };

typedef struct {
    char descricao[TXT], imposto[TXT], anp[TXT], rastro[TXT];
    double qtde, preco, vlrVenda, vlrDesc, vlrAcres;
    char tpVenda[3], tpDesc[3], tpAcres[3];
    int cancelado;
} Item;

typedef struct { char forma[TXT]; double valor; } Pagamento;

typedef struct {
    int numero, serie, status, tpEmis;
    char chave[45], protocolo[16], data[11];
    double total;
    char *cupom, *itensXml;
} Nota;

static struct {
    int estado; /* 0 no sale, 1 open, 2 totalized, 3 fully paid */
    int numero, serie;
    Item itens[MAX_ITENS];
    int nItens;
    Pagamento pgtos[MAX_PGTOS];
    int nPgtos;
    double total;
    char consumidor[TXT], transportadora[TXT], cartao[TXT], msgPromo[TXT], textoLivre[TXT];
} venda;

static Nota notas[MAX_NOTAS];
static int nNotas;
static int filaNF[MAX_NOTAS], nFilaNF, filaCanc[MAX_NOTAS], nFilaCanc;
static int ultimaCtg = -1;
static char tipoUltimaCtg[3];
static int offline;
static long seqProtocolo;
static char impostoAtual[TXT], leiAtual[TXT], anpAtual[TXT], rastroAtual[TXT];

static int codigo;
static char mensagem[TXT * 2];
static char info[9][TXT];
static int nInfo;

static char cfgTag[MAX_CFG][64], cfgValor[MAX_CFG][TXT];
static int nCfg, cfgLido;

/* ---- common helpers ---- */

static int retorno(int cod, const char *funcao, const char *fmt, ...)
{
    char razao[TXT];
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(razao, sizeof razao, fmt, ap);
    va_end(ap);
    codigo = cod;
    snprintf(mensagem, sizeof mensagem, "%s: %s", funcao, razao);
    return cod;
}
#define RET(cod, ...) return retorno(cod, __func__, __VA_ARGS__)

static void informar(int n, ...)
{
    va_list ap;
    va_start(ap, n);
    for (int i = 0; i < n && i < 9; i++)
        snprintf(info[i], TXT, "%s", va_arg(ap, const char *));
    va_end(ap);
    nInfo = n;
}

static const char *vazio(const char *s) { return s ? s : ""; }
static int dado(const char *s) { for (s = vazio(s); *s; s++) if (!isspace((unsigned char)*s)) return 1; return 0; }

static int digitos(const char *s, size_t n)
{
    s = vazio(s);
    if (strlen(s) != n) return 0;
    for (; *s; s++) if (!isdigit((unsigned char)*s)) return 0;
    return 1;
}

static int documento(const char *s) { return digitos(s, 11) || digitos(s, 14); }

/* Money and quantities: text with a comma (or point) decimal. */
static int numero(const char *s, double *v)
{
    char buf[64], *fim;
    if (!dado(s) || strlen(s) >= sizeof buf) return 0;
    snprintf(buf, sizeof buf, "%s", s);
    for (char *p = buf; *p; p++) if (*p == ',') *p = '.';
    *v = strtod(buf, &fim);
    while (isspace((unsigned char)*fim)) fim++;
    return *fim == '\0';
}

static int inteiro(const char *s, long *v)
{
    char *fim;
    if (!dado(s)) return 0;
    *v = strtol(s, &fim, 10);
    while (isspace((unsigned char)*fim)) fim++;
    return *fim == '\0';
}

static const char *dinheiro(double v)
{
    static char bufs[8][32];
    static int i;
    char *b = bufs[i++ % 8];
    snprintf(b, 32, "%.2f", v + (v < 0 ? -0.0000001 : 0.0000001));
    for (char *p = b; *p; p++) if (*p == '.') *p = ',';
    return b;
}

static const char *texto(long v)
{
    static char bufs[8][32];
    static int i;
    char *b = bufs[i++ % 8];
    snprintf(b, 32, "%ld", v);
    return b;
}

static void copiar(char *destino, const char *origem, size_t max)
{
    if (destino) snprintf(destino, max + 1, "%s", vazio(origem));
}

static int data(const char *s, struct tm *t)
{
    int d, m, a;
    char resto;
    if (!s || sscanf(s, "%d/%d/%d%c", &d, &m, &a, &resto) != 3 || m < 1 || m > 12 || d < 1 || d > 31) return 0;
    memset(t, 0, sizeof *t);
    t->tm_mday = d; t->tm_mon = m - 1; t->tm_year = a - 1900; t->tm_hour = 12;
    return 1;
}

static long diaDe(const char *s)
{
    struct tm t;
    if (!data(s, &t)) return -1;
    return (long)(mktime(&t) / 86400);
}

static void hoje(char *d)
{
    time_t agora = time(NULL);
    strftime(d, 11, "%d/%m/%Y", localtime(&agora));
}

/* ---- settings ---- */

static void lerCfg(void)
{
    char linha[TXT + 64];
    FILE *f;
    if (cfgLido) return;
    cfgLido = 1;
    if (!(f = fopen("NFCe.cfg", "r"))) return;
    while (nCfg < MAX_CFG && fgets(linha, sizeof linha, f)) {
        char *igual = strchr(linha, '=');
        if (!igual) continue;
        *igual = '\0';
        linha[strcspn(linha, "\r\n")] = '\0';
        igual[1 + strcspn(igual + 1, "\r\n")] = '\0';
        snprintf(cfgTag[nCfg], 64, "%s", linha);
        snprintf(cfgValor[nCfg], TXT, "%s", igual + 1);
        nCfg++;
    }
    fclose(f);
}

static int cfgIndice(const char *tag)
{
    lerCfg();
    for (int i = 0; i < nCfg; i++) if (strcmp(cfgTag[i], vazio(tag)) == 0) return i;
    return -1;
}

static const char *cfg(const char *tag)
{
    int i = cfgIndice(tag);
    return i < 0 ? "" : cfgValor[i];
}

/* ---- printer ---- */

static void imprimir(const char *conteudo)
{
    FILE *f = fopen("impressao.txt", "a");
    if (!f) return;
    fputs(conteudo, f);
    fputs("------------------------------ corte ------------------------------\n", f);
    fclose(f);
}

typedef struct { char *s; size_t n, cap; } Texto;

static void add(Texto *t, const char *fmt, ...)
{
    va_list ap;
    int n;
    va_start(ap, fmt);
    n = vsnprintf(NULL, 0, fmt, ap);
    va_end(ap);
    if (t->n + n + 1 > t->cap) {
        t->cap = (t->n + n + 1) * 2;
        t->s = realloc(t->s, t->cap);
    }
    va_start(ap, fmt);
    vsnprintf(t->s + t->n, n + 1, fmt, ap);
    va_end(ap);
    t->n += n;
}

static char *lerArquivo(const char *caminho)
{
    FILE *f = dado(caminho) ? fopen(caminho, "rb") : NULL;
    Texto t = { 0 };
    char buf[4096];
    size_t n;
    if (!f) return NULL;
    add(&t, "%s", "");
    while ((n = fread(buf, 1, sizeof buf - 1, f)) > 0) { buf[n] = '\0'; add(&t, "%s", buf); }
    fclose(f);
    return t.s;
}

/* ---- notes ---- */

static int usado(int numero, int serie)
{
    for (int i = 0; i < nNotas; i++) if (notas[i].numero == numero && notas[i].serie == serie) return 1;
    return 0;
}

static int proximoNumero(int serie)
{
    int maior = 0;
    for (int i = 0; i < nNotas; i++) if (notas[i].serie == serie && notas[i].numero > maior) maior = notas[i].numero;
    return maior + 1;
}

static Nota *novaNota(int numero, int serie, int status)
{
    Nota *n = &notas[nNotas++];
    memset(n, 0, sizeof *n);
    n->numero = numero; n->serie = serie; n->status = status;
    hoje(n->data);
    return n;
}

static void gerarChave(Nota *n)
{
    char aamm[5], base[44];
    time_t agora = time(NULL);
    int soma = 0, peso = 2, dv;
    strftime(aamm, sizeof aamm, "%y%m", localtime(&agora));
    snprintf(base, sizeof base, "%02d%s%014lld65%03d%09d%d%08ld", atoi(cfg("UF")) % 100, aamm,
             atoll(cfg("CNPJ")) % 100000000000000LL, n->serie % 1000, n->numero % 1000000000, n->tpEmis,
             ((long)n->numero * 7919L + 1234567L) % 100000000L);
    for (int i = 42; i >= 0; i--) { soma += (base[i] - '0') * peso; peso = peso == 9 ? 2 : peso + 1; }
    dv = soma % 11 < 2 ? 0 : 11 - soma % 11;
    snprintf(n->chave, sizeof n->chave, "%s%d", base, dv);
}

static void gerarProtocolo(char *p)
{
    char aa[3];
    time_t agora = time(NULL);
    if (!seqProtocolo) seqProtocolo = (long)(agora % 1000000000L);
    strftime(aa, sizeof aa, "%y", localtime(&agora));
    snprintf(p, 16, "1%02d%s%010ld", atoi(cfg("UF")) % 100, aa, ++seqProtocolo % 10000000000L);
}

/* By number and series, or by key; NULL when neither finds one. */
static Nota *acharNota(const char *numero, const char *serie, const char *chave)
{
    long num, ser;
    for (int i = nNotas - 1; i >= 0; i--) {
        if (dado(chave) && strcmp(notas[i].chave, chave) == 0) return &notas[i];
        if (!dado(chave) && inteiro(numero, &num) && inteiro(serie, &ser) && notas[i].numero == num
            && notas[i].serie == ser && notas[i].status != INUTILIZADA) return &notas[i];
    }
    return NULL;
}

static Nota *ultimaNota(void)
{
    for (int i = nNotas - 1; i >= 0; i--) if (notas[i].status != INUTILIZADA) return &notas[i];
    return NULL;
}

static void marcarUltimaCtg(Nota *nota, const char *tipo)
{
    ultimaCtg = (int)(nota - notas);
    snprintf(tipoUltimaCtg, sizeof tipoUltimaCtg, "%s", tipo);
}

static void enfileirar(int *fila, int *n, Nota *nota, const char *tipo)
{
    fila[(*n)++] = (int)(nota - notas);
    marcarUltimaCtg(nota, tipo);
}

static Nota *desenfileirar(int *fila, int *n, int pos)
{
    Nota *nota = &notas[fila[pos]];
    memmove(fila + pos, fila + pos + 1, sizeof(int) * (size_t)(*n - pos - 1));
    (*n)--;
    return nota;
}

/* ---- the sale ---- */

/* Money is kept in cents. */
static double centavos(double v) { return (double)(long long)(v * 100 + (v < 0 ? -0.5000001 : 0.5000001)) / 100; }

static double ajustar(double base, const char *tipo, double valor)
{
    if (!tipo[0]) return base;
    valor = tipo[1] == '%' ? base * valor / 100.0 : valor;
    return centavos(tipo[0] == 'D' ? base - valor : base + valor);
}

/* The receipt's line for an adjustment that took a value from antes to depois. */
static void linhaAjuste(Texto *t, const char *recuo, double antes, double depois)
{
    if (depois != antes) add(t, "%s%s %s\n", recuo, depois < antes ? "Desconto" : "Acrescimo", dinheiro(depois - antes));
}

/* The item's total; with a receipt, a line for each of its adjustments is added to it. */
static double totalItem(const Item *it, Texto *cupom)
{
    double bruto, comVenda, comDesconto, total;
    if (it->cancelado) return 0;
    bruto = centavos(it->qtde * it->preco);
    comVenda = ajustar(bruto, it->tpVenda, it->vlrVenda);
    comDesconto = ajustar(comVenda, it->tpDesc, it->vlrDesc);
    total = ajustar(comDesconto, it->tpAcres, it->vlrAcres);
    if (cupom) {
        linhaAjuste(cupom, "    ", bruto, comVenda);
        linhaAjuste(cupom, "    ", comVenda, comDesconto);
        linhaAjuste(cupom, "    ", comDesconto, total);
    }
    return total;
}

static double subtotal(void)
{
    double t = 0;
    for (int i = 0; i < venda.nItens; i++) t += totalItem(&venda.itens[i], NULL);
    return centavos(t);
}

static double pago(void)
{
    double t = 0;
    for (int i = 0; i < venda.nPgtos; i++) t += venda.pgtos[i].valor;
    return centavos(t);
}

/* D$ D% A$ A%, or empty with a zero value. */
static int tipoValido(const char *tipo, double valor, const char *aceitos)
{
    tipo = vazio(tipo);
    if (!*tipo) return valor == 0;
    return strlen(tipo) == 2 && strchr(aceitos, tipo[0]) && (tipo[1] == '$' || tipo[1] == '%');
}

static Item *acharItem(const char *numero)
{
    long n;
    if (venda.estado == 0 || !inteiro(numero, &n) || n < 1 || n > venda.nItens || venda.itens[n - 1].cancelado) return NULL;
    return &venda.itens[n - 1];
}

static int abrir(const char *funcao, int numero, int serie, const char *cpf, const char *nome, const char *lgr,
                 const char *nro, const char *bairro, const char *cmun, const char *mun, const char *uf, const char *cep)
{
    memset(&venda, 0, sizeof venda);
    venda.estado = 1;
    venda.numero = numero;
    venda.serie = serie;
    if (dado(cpf) || dado(nome))
        snprintf(venda.consumidor, TXT, "%s %s %s %s %s %s %s %s %s", vazio(cpf), vazio(nome), vazio(lgr), vazio(nro),
                 vazio(bairro), vazio(cmun), vazio(mun), vazio(uf), vazio(cep));
    informar(2, texto(numero), texto(serie));
    return retorno(1, funcao, "venda %d serie %d aberta", numero, serie);
}

int aCFAbrir_NFCe_Daruma(const char *cpf, const char *nome, const char *lgr, const char *nro, const char *bairro,
                         const char *cmun, const char *mun, const char *uf, const char *cep)
{
    long serie;
    if (venda.estado) RET(0, "ja existe uma venda aberta");
    if (dado(cpf) && !documento(cpf)) RET(-1, "CPF/CNPJ invalido");
    if (!inteiro(cfg("Serie"), &serie) || serie < 1) RET(-2, "configuracao Serie inexistente");
    return abrir(__func__, proximoNumero((int)serie), (int)serie, cpf, nome, lgr, nro, bairro, cmun, mun, uf, cep);
}

int aCFAbrirNumSerie_NFCe_Daruma(const char *numero, const char *serie, const char *cpf, const char *nome,
                                 const char *lgr, const char *nro, const char *bairro, const char *cmun,
                                 const char *mun, const char *uf, const char *cep)
{
    long num, ser;
    if (venda.estado) RET(0, "ja existe uma venda aberta");
    if (!inteiro(numero, &num) || num < 1 || !inteiro(serie, &ser) || ser < 1) RET(-1, "numero ou serie invalido");
    if (usado((int)num, (int)ser)) RET(-1, "numero %ld ja usado na serie %ld", num, ser);
    if (dado(cpf) && !documento(cpf)) RET(-1, "CPF/CNPJ invalido");
    return abrir(__func__, (int)num, (int)ser, cpf, nome, lgr, nro, bairro, cmun, mun, uf, cep);
}

int aCFConfImposto_NFCe_Daruma(const char *nome, const char *parametros)
{
    if (!dado(nome)) RET(-1, "imposto nao informado");
    snprintf(impostoAtual, TXT, "%s %s", nome, vazio(parametros));
    RET(1, "imposto %s configurado", nome);
}

int aCFConfLeiImposto_NFCe_Daruma(const char *ncm, const char *ex, const char *tipo, const char *nacional,
                                  const char *importado, const char *estadual, const char *municipal)
{
    double v;
    (void)ex; (void)tipo;
    if (!digitos(ncm, 8)) RET(-1, "NCM invalido");
    if (!numero(nacional, &v) || !numero(importado, &v) || !numero(estadual, &v) || !numero(municipal, &v))
        RET(-1, "percentual invalido");
    snprintf(leiAtual, TXT, "NCM %s %s/%s/%s/%s", ncm, nacional, importado, estadual, municipal);
    RET(1, "lei do imposto configurada");
}

int aCFConfCombustivel_NFCe_Daruma(const char *anp, const char *p1, const char *p2, const char *p3, const char *p4,
                                   const char *p5, const char *p6, const char *p7, const char *p8, const char *p9,
                                   const char *p10, const char *p11, const char *p12, const char *meta)
{
    (void)p1; (void)p2; (void)p3; (void)p4; (void)p5; (void)p6; (void)p7; (void)p8; (void)p9; (void)p10; (void)p11;
    (void)p12; (void)meta;
    if (!dado(anp)) RET(-1, "codigo ANP nao informado");
    snprintf(anpAtual, TXT, "%s", anp);
    RET(1, "combustivel configurado para o proximo item");
}

int aCFConfRastro_NFCe_Daruma(const char *parametros)
{
    if (!dado(parametros)) RET(-1, "parametros nao informados");
    snprintf(rastroAtual, TXT, "%s", parametros);
    RET(1, "rastro configurado para o proximo item");
}

static int vender(const char *funcao, const char *qtde, const char *preco, const char *tipo, const char *ajuste,
                  const char *descricao)
{
    Item *it;
    double q, p, a = 0;
    if (venda.estado != 1) return retorno(0, funcao, "nenhuma venda aberta e nao totalizada");
    if (!numero(qtde, &q) || q <= 0) return retorno(-1, funcao, "quantidade invalida");
    if (!numero(preco, &p)) return retorno(-1, funcao, "preco invalido");
    if (dado(ajuste) && !numero(ajuste, &a)) return retorno(-1, funcao, "valor de desconto/acrescimo invalido");
    if (!tipoValido(tipo, a, "DA")) return retorno(-1, funcao, "tipo de desconto/acrescimo invalido");
    if (!dado(descricao)) return retorno(-1, funcao, "descricao nao informada");
    if (venda.nItens == MAX_ITENS) return retorno(0, funcao, "limite de itens");
    it = &venda.itens[venda.nItens++];
    memset(it, 0, sizeof *it);
    snprintf(it->descricao, TXT, "%s", descricao);
    snprintf(it->tpVenda, 3, "%s", vazio(tipo));
    snprintf(it->imposto, TXT, "%s %s", impostoAtual, leiAtual);
    snprintf(it->anp, TXT, "%s", anpAtual);
    snprintf(it->rastro, TXT, "%s", rastroAtual);
    anpAtual[0] = rastroAtual[0] = '\0';
    it->qtde = q; it->preco = p; it->vlrVenda = a;
    informar(2, texto(venda.nItens), dinheiro(totalItem(it, NULL)));
    return retorno(1, funcao, "item %d vendido", venda.nItens);
}

int aCFVenderCompleto_NFCe_Daruma(const char *aliq, const char *qtde, const char *preco, const char *tipo,
                                  const char *ajuste, const char *codigo_, const char *ncm, const char *cfop,
                                  const char *unidade, const char *descricao, const char *extra)
{
    (void)aliq; (void)codigo_; (void)ncm; (void)cfop; (void)unidade; (void)extra;
    return vender(__func__, qtde, preco, tipo, ajuste, descricao);
}

/* The text of <tag>...</tag> in xml, copied into out; 0 when absent. */
static int tagXml(const char *xml, const char *tag, char *out, size_t max)
{
    char abre[80], fecha[80];
    const char *i, *f;
    snprintf(abre, sizeof abre, "<%s>", tag);
    snprintf(fecha, sizeof fecha, "</%s>", tag);
    if (!(i = strstr(vazio(xml), abre)) || !(f = strstr(i, fecha))) return 0;
    i += strlen(abre);
    snprintf(out, max, "%.*s", (int)(f - i), i);
    return 1;
}

int aCFVenderXml_NFCe_Daruma(const char *xml)
{
    char prod[TXT], qtde[64], preco[64];
    if (venda.estado != 1) RET(0, "nenhuma venda aberta e nao totalizada");
    if (!tagXml(xml, "xProd", prod, sizeof prod) || !tagXml(xml, "qCom", qtde, sizeof qtde)
        || !tagXml(xml, "vUnCom", preco, sizeof preco)) RET(-1, "xProd, qCom ou vUnCom ausente");
    return vender(__func__, qtde, preco, "", "", prod);
}

static int lancar(const char *funcao, const char *item, const char *tipo, const char *valor, char letra)
{
    Item *it;
    double v;
    char aceitos[2] = { letra, 0 };
    if (venda.estado != 1) return retorno(0, funcao, "nenhuma venda aberta e nao totalizada");
    if (!(it = acharItem(item))) return retorno(-2, funcao, "item %s inexistente", vazio(item));
    if (!numero(valor, &v) || v <= 0 || !dado(tipo) || !tipoValido(tipo, v, aceitos))
        return retorno(-1, funcao, "tipo ou valor invalido");
    if (letra == 'A') { snprintf(it->tpAcres, 3, "%s", tipo); it->vlrAcres = v; }
    else { snprintf(it->tpDesc, 3, "%s", tipo); it->vlrDesc = v; }
    informar(1, dinheiro(totalItem(it, NULL)));
    return retorno(1, funcao, "item %s com total %s", item, dinheiro(totalItem(it, NULL)));
}

int aCFLancarAcrescimoItem_NFCe_Daruma(const char *item, const char *tipo, const char *valor)
{
    return lancar(__func__, item, tipo, valor, 'A');
}

int aCFLancarDescontoItem_NFCe_Daruma(const char *item, const char *tipo, const char *valor)
{
    return lancar(__func__, item, tipo, valor, 'D');
}

static int cancelarAjuste(const char *funcao, const char *item, char letra)
{
    Item *it = acharItem(item);
    char *tipo;
    if (!it) return retorno(-2, funcao, "item %s inexistente", vazio(item));
    tipo = letra == 'A' ? it->tpAcres : it->tpDesc;
    if (venda.estado != 1 || !tipo[0]) return retorno(0, funcao, "item %s sem %s", item, letra == 'A' ? "acrescimo" : "desconto");
    tipo[0] = '\0';
    informar(1, dinheiro(totalItem(it, NULL)));
    return retorno(1, funcao, "item %s com total %s", item, dinheiro(totalItem(it, NULL)));
}

int aCFCancelarAcrescimoItem_NFCe_Daruma(const char *item) { return cancelarAjuste(__func__, item, 'A'); }

int aCFCancelarDescontoItem_NFCe_Daruma(const char *item) { return cancelarAjuste(__func__, item, 'D'); }

int aCFCancelarItemParcial_NFCe_Daruma(const char *item, const char *qtde)
{
    Item *it = acharItem(item);
    double q;
    if (!it) RET(-2, "item %s inexistente", vazio(item));
    if (venda.estado != 1) RET(0, "venda ja totalizada");
    if (!numero(qtde, &q) || q <= 0 || q >= it->qtde) RET(-1, "quantidade invalida");
    it->qtde -= q;
    informar(1, dinheiro(totalItem(it, NULL)));
    RET(1, "item %s com total %s", item, dinheiro(totalItem(it, NULL)));
}

int aCFCancelarItem_NFCe_Daruma(const char *item)
{
    Item *it = acharItem(item);
    if (!it) RET(-2, "item %s inexistente", vazio(item));
    if (venda.estado != 1) RET(0, "venda ja totalizada");
    it->cancelado = 1;
    RET(1, "item %s cancelado", item);
}

int aCFTotalizar_NFCe_Daruma(const char *tipo, const char *valor)
{
    double v = 0;
    int ativos = 0;
    for (int i = 0; i < venda.nItens; i++) ativos += !venda.itens[i].cancelado;
    if (venda.estado != 1 || !ativos) RET(0, "nenhuma venda aberta com itens");
    if ((dado(valor) && !numero(valor, &v)) || !tipoValido(tipo, v, "DA")) RET(-1, "tipo ou valor invalido");
    venda.total = ajustar(subtotal(), vazio(tipo), v);
    venda.estado = 2;
    informar(1, dinheiro(venda.total));
    RET(1, "venda totalizada em %s", dinheiro(venda.total));
}

int aCFIdentificarConsumidor_NFCe_Daruma(const char *doc, const char *nome, const char *lgr, const char *nro,
                                         const char *bairro, const char *cmun, const char *mun, const char *uf,
                                         const char *cep, const char *email)
{
    if (!venda.estado) RET(0, "nenhuma venda aberta");
    if (!documento(doc) || !dado(nome)) RET(-1, "CPF/CNPJ ou nome invalido");
    snprintf(venda.consumidor, TXT, "%s %s %s %s %s %s %s %s %s %s", doc, nome, vazio(lgr), vazio(nro), vazio(bairro),
             vazio(cmun), vazio(mun), vazio(uf), vazio(cep), vazio(email));
    RET(1, "consumidor identificado");
}

int aCFIdentificarTransportadora_NFCe_Daruma(const char *doc, const char *nome, const char *ie, const char *endereco,
                                             const char *mun, const char *uf)
{
    if (!venda.estado) RET(0, "nenhuma venda aberta");
    if (!documento(doc) || !dado(nome)) RET(-1, "CPF/CNPJ ou nome invalido");
    snprintf(venda.transportadora, TXT, "%s %s %s %s %s %s", doc, nome, vazio(ie), vazio(endereco), vazio(mun), vazio(uf));
    RET(1, "transportadora identificada");
}

int aCFIdentificarCartao_NFCe_Daruma(const char *cnpj, const char *bandeira, const char *autorizacao)
{
    if (venda.estado < 2) RET(0, "venda nao totalizada");
    if (!digitos(cnpj, 14)) RET(-1, "CNPJ invalido");
    snprintf(venda.cartao, TXT, "%s %s %s", cnpj, vazio(bandeira), vazio(autorizacao));
    RET(1, "cartao identificado");
}

static int pagar(const char *funcao, const char *forma, const char *valor)
{
    double v;
    if (venda.estado < 2) return retorno(0, funcao, "venda nao totalizada");
    if (!dado(forma) || !numero(valor, &v) || v < 0) return retorno(-1, funcao, "forma ou valor invalido");
    if (venda.nPgtos == MAX_PGTOS) return retorno(0, funcao, "limite de pagamentos");
    if (v == 0) v = venda.total - pago() > 0 ? venda.total - pago() : 0;
    snprintf(venda.pgtos[venda.nPgtos].forma, TXT, "%s", forma);
    venda.pgtos[venda.nPgtos++].valor = v;
    if (pago() >= venda.total - 0.005) venda.estado = 3;
    informar(2, dinheiro(pago()), dinheiro(venda.total - pago()));
    return retorno(1, funcao, "pago %s, falta %s", dinheiro(pago()), dinheiro(venda.total - pago()));
}

int aCFEfetuarPagamento_NFCe_Daruma(const char *forma, const char *valor) { return pagar(__func__, forma, valor); }

int aCFEfetuarPagamentoCartao_NFCe_Daruma(const char *forma, const char *valor, const char *integracao,
                                          const char *cnpj, const char *bandeira, const char *autorizacao,
                                          const char *futuro)
{
    (void)integracao; (void)cnpj; (void)bandeira; (void)autorizacao; (void)futuro;
    return pagar(__func__, forma, valor);
}

int aCFEstornarPagamento_NFCe_Daruma(const char *antiga, const char *nova, const char *valor)
{
    double v, naAntiga = 0;
    if (!dado(nova) || !numero(valor, &v) || v <= 0) RET(-1, "forma ou valor invalido");
    for (int i = 0; i < venda.nPgtos; i++) if (strcmp(venda.pgtos[i].forma, vazio(antiga)) == 0) naAntiga += venda.pgtos[i].valor;
    if (naAntiga < v - 0.005) RET(-2, "nao ha pagamento de %s em %s", dinheiro(v), vazio(antiga));
    if (venda.nPgtos == MAX_PGTOS) RET(0, "limite de pagamentos");
    double resta = v;
    for (int i = 0; i < venda.nPgtos && resta > 0; i++) {
        Pagamento *p = &venda.pgtos[i];
        double tira = p->valor < resta ? p->valor : resta;
        if (strcmp(p->forma, antiga) != 0) continue;
        p->valor -= tira;
        resta -= tira;
    }
    snprintf(venda.pgtos[venda.nPgtos].forma, TXT, "%s", nova);
    venda.pgtos[venda.nPgtos++].valor = v;
    RET(1, "%s estornado de %s para %s", valor, antiga, nova);
}

int aCFMsgPromocional_NFCe_Daruma(const char *msg, const char *livre)
{
    if (!venda.estado) RET(0, "nenhuma venda aberta");
    snprintf(venda.msgPromo, TXT, "%s", vazio(msg));
    snprintf(venda.textoLivre, TXT, "%s", vazio(livre));
    RET(1, "mensagem registrada");
}

static void cabecalho(Texto *t, const Nota *n)
{
    add(t, "CNPJ %s\nNFC-e %d  Serie %d  %s\n", cfg("CNPJ"), n->numero, n->serie, n->data);
}

static int encerrar(const char *funcao, const char *promo, const char *fisco)
{
    Texto cupom = { 0 }, xml = { 0 };
    Nota *n;
    if (venda.estado != 3) return retorno(0, funcao, "venda nao totalizada ou nao paga");
    if (nNotas == MAX_NOTAS) return retorno(0, funcao, "limite de notas");
    n = novaNota(venda.numero, venda.serie, offline ? CONTINGENCIA : AUTORIZADA);
    n->tpEmis = offline ? 9 : 1;
    n->total = venda.total;
    gerarChave(n);
    if (!offline) gerarProtocolo(n->protocolo);
    cabecalho(&cupom, n);
    add(&xml, "%s", "");
    for (int i = 0; i < venda.nItens; i++) {
        Item *it = &venda.itens[i];
        if (it->cancelado) { add(&cupom, "%03d %s CANCELADO\n", i + 1, it->descricao); continue; }
        add(&cupom, "%03d %s %s x %s = %s %s\n", i + 1, it->descricao, dinheiro(it->qtde), dinheiro(it->preco),
            dinheiro(centavos(it->qtde * it->preco)), it->imposto);
        double total = totalItem(it, &cupom);
        add(&xml, "<det nItem=\"%d\"><xProd>%s</xProd><qCom>%s</qCom><vUnCom>%s</vUnCom><vProd>%s</vProd>"
            "<imposto>%s</imposto><cProdANP>%s</cProdANP><rastro>%s</rastro></det>",
            i + 1, it->descricao, dinheiro(it->qtde), dinheiro(it->preco), dinheiro(total), it->imposto,
            it->anp, it->rastro);
    }
    linhaAjuste(&cupom, "", subtotal(), n->total);
    add(&cupom, "TOTAL R$ %s\n", dinheiro(n->total));
    for (int i = 0; i < venda.nPgtos; i++) add(&cupom, "%s %s\n", venda.pgtos[i].forma, dinheiro(venda.pgtos[i].valor));
    add(&cupom, "Troco %s\n", dinheiro(pago() - n->total));
    if (venda.consumidor[0]) add(&cupom, "Consumidor: %s\n", venda.consumidor);
    if (venda.transportadora[0]) add(&cupom, "Transportadora: %s\n", venda.transportadora);
    if (venda.cartao[0]) add(&cupom, "Cartao: %s\n", venda.cartao);
    add(&cupom, "Chave de acesso: %s\n", n->chave);
    add(&cupom, offline ? "EMITIDA EM CONTINGENCIA\n" : "Protocolo: %s\n", n->protocolo);
    add(&cupom, "%s\n%s\n%s\n%s\n", venda.msgPromo, venda.textoLivre, vazio(promo), vazio(fisco));
    n->cupom = cupom.s;
    n->itensXml = xml.s;
    imprimir(n->cupom);
    if (offline) enfileirar(filaNF, &nFilaNF, n, "NF");
    informar(5, texto(n->numero), texto(n->serie), n->chave, n->protocolo, dinheiro(n->total));
    memset(&venda, 0, sizeof venda);
    codigo = 1;
    snprintf(mensagem, sizeof mensagem, "%s", offline ? "Emitida em contingencia offline" : "100 - Autorizado o uso da NFC-e");
    return 1;
}

int tCFEncerrar_NFCe_Daruma(const char *promo) { return encerrar(__func__, promo, ""); }

int tCFEncerrarConfigMsg_NFCe_Daruma(const char *promo, const char *fisco, const char *futuro)
{
    (void)futuro;
    return encerrar(__func__, promo, fisco);
}

static int cancelar(const char *funcao, const char *numero_, const char *serie, const char *chave, const char *justif)
{
    Nota *n;
    if (!dado(numero_) && !dado(serie) && !dado(chave)) {
        if (venda.estado) {
            informar(3, texto(venda.numero), texto(venda.serie), "");
            memset(&venda, 0, sizeof venda);
            return retorno(1, funcao, "venda em andamento cancelada");
        }
        if (!(n = ultimaNota()) || n->status != AUTORIZADA) return retorno(0, funcao, "nenhuma nota autorizada para cancelar");
    } else {
        if (!(n = acharNota(numero_, serie, chave))) return retorno(-2, funcao, "nota inexistente");
        if (n->status != AUTORIZADA) return retorno(0, funcao, "nota nao autorizada");
        if (!dado(justif)) return retorno(-1, funcao, "justificativa nao informada");
    }
    n->status = CANCELADA;
    informar(3, texto(n->numero), texto(n->serie), n->chave);
    return retorno(1, funcao, "nota %d serie %d cancelada", n->numero, n->serie);
}

int tCFCancelar_NFCe_Daruma(const char *numero_, const char *serie, const char *chave, const char *protocolo,
                            const char *justif)
{
    (void)protocolo;
    return cancelar(__func__, numero_, serie, chave, justif);
}

/* ---- top panel ---- */

int rAvisoErro_NFCe_Daruma(char *cod, char *msg)
{
    copiar(cod, texto(codigo), 19);
    copiar(msg, mensagem, 999);
    return 1;
}

int rCFVerificarStatus_NFCe_Daruma(void)
{
    retorno(venda.estado, __func__, "estado da venda %d", venda.estado);
    return venda.estado;
}

int regAlterarValor_NFCe_Daruma(const char *tag, const char *valor)
{
    int i = cfgIndice(tag);
    FILE *f;
    if (!dado(tag)) RET(-1, "tag nao informada");
    if (i < 0) RET(-2, "tag %s inexistente", tag);
    snprintf(cfgValor[i], TXT, "%s", vazio(valor));
    if (!(f = fopen("NFCe.cfg", "w"))) RET(-2, "NFCe.cfg nao pode ser gravado");
    for (int j = 0; j < nCfg; j++) fprintf(f, "%s=%s\n", cfgTag[j], cfgValor[j]);
    fclose(f);
    RET(1, "%s=%s", tag, vazio(valor));
}

int regRetornarValor_NFCe_Daruma(const char *tag, char *valor)
{
    int i = cfgIndice(tag);
    if (i < 0) RET(-2, "tag %s inexistente", vazio(tag));
    copiar(valor, cfgValor[i], 299);
    RET(1, "%s=%s", tag, cfgValor[i]);
}

int rStatusWS_NFCe_Daruma(void)
{
    retorno(!offline, __func__, offline ? "offline forcado" : "online");
    return !offline;
}

int rStatusImpressora_NFCe_Daruma(void)
{
    FILE *f = fopen("impressao.txt", "a");
    if (f) fclose(f);
    retorno(f != NULL, __func__, f ? "impressora pronta" : "impressao.txt nao pode ser gravado");
    return f != NULL;
}

int rValidadeCertificado_NFCe_Daruma(char *vencimento, char *dias)
{
    char d[11];
    long fim = diaDe(cfg("ValidadeCertificado"));
    if (!dado(cfg("ValidadeCertificado"))) RET(-2, "configuracao ValidadeCertificado inexistente");
    if (fim < 0) RET(-1, "ValidadeCertificado invalida");
    hoje(d);
    copiar(vencimento, cfg("ValidadeCertificado"), 299);
    copiar(dias, texto(fim - diaDe(d)), 19);
    informar(2, cfg("ValidadeCertificado"), texto(fim - diaDe(d)));
    RET(1, "certificado valido ate %s", cfg("ValidadeCertificado"));
}

int rInfoEstendida_NFCe_Daruma(const char *indice, char *resposta)
{
    long i;
    if (!inteiro(indice, &i) || i < 1 || i > 9) RET(-1, "indice deve ser de 1 a 9");
    if (i > nInfo) RET(-2, "informacao %ld inexistente", i);
    copiar(resposta, info[i - 1], 299);
    RET(1, "informacao %ld: %s", i, info[i - 1]);
}

int rLeituraX_NFCe_Daruma(const char *dia, const char *serie, const char *tipo, char *resposta)
{
    long ser, qtd = 0, canceladas = 0;
    double total = 0;
    char leitura[TXT];
    if (diaDe(dia) < 0 || !inteiro(serie, &ser) || (strcmp(vazio(tipo), "1") && strcmp(vazio(tipo), "2")))
        RET(-1, "data, serie ou tipo de retorno invalido");
    for (int i = 0; i < nNotas; i++) {
        Nota *n = &notas[i];
        if (n->serie != ser || n->status == INUTILIZADA || diaDe(n->data) != diaDe(dia)) continue;
        qtd++;
        if (n->status == CANCELADA) canceladas++;
        else total += n->total;
    }
    snprintf(leitura, sizeof leitura, "%ld;%ld;%s", qtd, canceladas, dinheiro(total));
    copiar(resposta, leitura, 299);
    if (tipo[0] == '2') {
        char impresso[TXT * 2];
        snprintf(impresso, sizeof impresso, "LEITURA X %s Serie %ld\nNotas: %ld\nCanceladas: %ld\nTotal: %s\n", dia, ser,
                 qtd, canceladas, dinheiro(total));
        imprimir(impresso);
    }
    informar(3, texto(qtd), texto(canceladas), dinheiro(total));
    RET(1, "%s", leitura);
}

int rRecuperarXML_NFCe_Daruma(const char *inicio, const char *fim, const char *status, const char *pasta)
{
    struct stat st;
    long de = diaDe(inicio), ate = diaDe(fim), escritos = 0;
    if (de < 0 || ate < 0 || !dado(pasta)) RET(-1, "datas ou pasta invalidas");
    if (stat(pasta, &st) != 0 || !S_ISDIR(st.st_mode)) RET(-2, "pasta %s inexistente", pasta);
    for (int i = 0; i < nNotas; i++) {
        Nota *n = &notas[i];
        char caminho[1024];
        FILE *f;
        if (!n->chave[0] || diaDe(n->data) < de || diaDe(n->data) > ate) continue;
        if (dado(status) && strcasecmp(status, STATUS[n->status]) != 0) continue;
        snprintf(caminho, sizeof caminho, "%s/%s.xml", pasta, n->chave);
        if (!(f = fopen(caminho, "w"))) continue;
        fprintf(f, "<NFCe><nNF>%d</nNF><serie>%d</serie><chNFe>%s</chNFe><dhEmi>%s</dhEmi><status>%s</status>"
                "<vNF>%s</vNF>%s</NFCe>\n", n->numero, n->serie, n->chave, n->data, STATUS[n->status],
                dinheiro(n->total), vazio(n->itensXml));
        fclose(f);
        escritos++;
    }
    informar(1, texto(escritos));
    RET(1, "%ld arquivos gravados", escritos);
}

int rURLQrcode_NFCe_Daruma(char *url)
{
    Nota *n = ultimaNota();
    char u[TXT + 64];
    if (!n) RET(-2, "nenhuma nota emitida");
    snprintf(u, sizeof u, "%s?p=%s", cfg("URLQRCode"), n->chave);
    copiar(url, u, 399);
    RET(1, "%s", u);
}

int rNumDocsContingencia_NFCe_Daruma(void)
{
    retorno(nFilaNF, __func__, "%d notas em contingencia", nFilaNF);
    return nFilaNF;
}

int rNumDocsContingenciaCanc_NFCe_Daruma(void)
{
    retorno(nFilaCanc, __func__, "%d cancelamentos em contingencia", nFilaCanc);
    return nFilaCanc;
}

int rUltimaCtg_NFCe_Daruma(char *ultima, char *tipo)
{
    char u[80];
    Nota *n;
    if (ultimaCtg < 0) RET(-2, "nenhuma contingencia");
    n = &notas[ultimaCtg];
    snprintf(u, sizeof u, "%d;%d;%s", n->numero, n->serie, n->chave);
    copiar(ultima, u, 99);
    copiar(tipo, tipoUltimaCtg, 9);
    RET(1, "%s %s", u, tipoUltimaCtg);
}

int eEmiteOffline_NFCe_Daruma(const char *opcao)
{
    if (strcmp(vazio(opcao), "0") && strcmp(vazio(opcao), "1")) RET(-1, "opcao deve ser 0 ou 1");
    offline = opcao[0] == '1';
    RET(1, offline ? "emissao offline forcada" : "emissao normal");
}

int eAjustarDataHora_NFCe_Daruma(void)
{
    char d[11], h[9];
    time_t agora = time(NULL);
    hoje(d);
    strftime(h, sizeof h, "%H:%M:%S", localtime(&agora));
    informar(2, d, h);
    RET(1, "data e hora ajustadas para %s %s", d, h);
}

static void autorizar(Nota *n)
{
    if (n->status == CONTINGENCIA) n->status = AUTORIZADA; /* one cancelled offline stays cancelled */
    gerarProtocolo(n->protocolo);
}

int eAtualizarEnviarXML_NFCe_Daruma(const char *caminho, const char *parametros, const char *envia)
{
    char *xml = lerArquivo(caminho), chave[64];
    const char *p = vazio(parametros);
    FILE *f;
    if (!xml) RET(-2, "arquivo %s inexistente", vazio(caminho));
    while (*p) {
        char tag[64], valor[TXT], abre[80], fecha[80], *i, *fim;
        Texto novo = { 0 };
        int n = 0;
        if (sscanf(p, " %63[^=;]=%255[^;]%n", tag, valor, &n) < 2) {
            if (sscanf(p, " %63[^=;]=%n", tag, &n) < 1 || !n) { free(xml); RET(-1, "parametros invalidos"); }
            valor[0] = '\0';
        }
        p += n;
        if (*p == ';') p++;
        snprintf(abre, sizeof abre, "<%s>", tag);
        snprintf(fecha, sizeof fecha, "</%s>", tag);
        if (!(i = strstr(xml, abre)) || !(fim = strstr(i, fecha))) { free(xml); RET(-1, "tag %s ausente", tag); }
        add(&novo, "%.*s%s%s", (int)(i - xml) + (int)strlen(abre), xml, valor, fim);
        free(xml);
        xml = novo.s;
    }
    if (!(f = fopen(caminho, "w"))) { free(xml); RET(-2, "arquivo %s nao pode ser gravado", caminho); }
    fputs(xml, f);
    fclose(f);
    if (strcmp(vazio(envia), "1") == 0) {
        int achou = tagXml(xml, "chNFe", chave, sizeof chave);
        free(xml);
        for (int i = 0; achou && i < nFilaNF; i++) {
            Nota *n = &notas[filaNF[i]];
            if (strcmp(n->chave, chave) != 0) continue;
            desenfileirar(filaNF, &nFilaNF, i);
            autorizar(n);
            informar(2, n->chave, n->protocolo);
            RET(1, "XML alterado e nota %d autorizada", n->numero);
        }
        RET(-2, "nota do XML nao esta na contingencia");
    }
    free(xml);
    RET(1, "XML alterado");
}

/* ---- after the sale ---- */

int tCFCancelarParametrizado_NFCe_Daruma(const char *numero_, const char *serie, const char *chave,
                                         const char *protocolo, const char *justif, const char *meta)
{
    (void)protocolo; (void)meta;
    return cancelar(__func__, numero_, serie, chave, justif);
}

int tCFCancelarOffline_NFCe_Daruma(const char *numero_, const char *serie, const char *chave, const char *justif)
{
    Nota *n = acharNota(numero_, serie, chave);
    if (!n) RET(-2, "nota inexistente");
    if (!dado(justif)) RET(-1, "justificativa nao informada");
    if (n->status == CANCELADA || n->status == DESCARTADA) RET(0, "nota ja %s", STATUS[n->status]);
    n->status = CANCELADA;
    enfileirar(filaCanc, &nFilaCanc, n, "C");
    informar(3, texto(n->numero), texto(n->serie), n->chave);
    RET(1, "cancelamento da nota %d em contingencia", n->numero);
}

int tCFInutilizar_NFCe_Daruma(const char *inicio, const char *fim, const char *serie, const char *justif)
{
    long de, ate, ser;
    if (!inteiro(inicio, &de) || !inteiro(fim, &ate) || !inteiro(serie, &ser) || de < 1 || ser < 1 || de > ate)
        RET(-1, "intervalo ou serie invalido");
    if (!dado(justif)) RET(-1, "justificativa nao informada");
    if (nNotas + (ate - de + 1) > MAX_NOTAS) RET(-1, "intervalo grande demais");
    for (long i = de; i <= ate; i++) if (usado((int)i, (int)ser) || (venda.estado && venda.serie == ser && venda.numero == i))
        RET(-1, "numero %ld ja usado", i);
    for (long i = de; i <= ate; i++) novaNota((int)i, (int)ser, INUTILIZADA);
    informar(3, texto(de), texto(ate), texto(ser));
    RET(1, "numeros %ld a %ld da serie %ld inutilizados", de, ate, ser);
}

int tDescartarNota_NFCe_Daruma(const char *numero_, const char *serie, const char *opcao)
{
    long num, ser;
    for (int i = 0; inteiro(numero_, &num) && inteiro(serie, &ser) && i < nFilaNF; i++) {
        Nota *n = &notas[filaNF[i]];
        if (n->numero != num || n->serie != ser) continue;
        if (!dado(opcao)) RET(-1, "opcao nao informada");
        desenfileirar(filaNF, &nFilaNF, i);
        n->status = DESCARTADA;
        marcarUltimaCtg(n, "CI");
        informar(3, texto(n->numero), texto(n->serie), n->chave);
        RET(1, "nota %d descartada", n->numero);
    }
    RET(-2, "nota nao esta na contingencia");
}

int iCFReImprimir_NFCe_Daruma(const char *numero_, const char *serie, const char *chave)
{
    Nota *n = !dado(numero_) && !dado(serie) && !dado(chave) ? ultimaNota() : acharNota(numero_, serie, chave);
    Texto t = { 0 };
    if (!n) RET(-2, "nota inexistente");
    add(&t, "*** SEGUNDA VIA ***\n%s", n->cupom);
    imprimir(t.s);
    free(t.s);
    RET(1, "nota %d reimpressa", n->numero);
}

static int imprimirArquivo(const char *funcao, const char *caminho, const char *link, int colunas, int tipo)
{
    char *conteudo = lerArquivo(caminho);
    Texto t = { 0 };
    int col = 0;
    if (!conteudo) return retorno(-2, funcao, "arquivo %s inexistente", vazio(caminho));
    if (colunas < 1 || tipo < 1 || tipo > 5) { free(conteudo); return retorno(-1, funcao, "colunas ou tipo invalido"); }
    add(&t, "%s", "");
    for (char *c = conteudo; *c; c++) {
        if (*c == '\r') continue;
        if (*c != '\n' && col == colunas) { add(&t, "\n"); col = 0; }
        add(&t, "%c", *c);
        col = *c == '\n' ? 0 : col + 1;
    }
    add(&t, "\n%s\n", vazio(link));
    imprimir(t.s);
    free(t.s);
    free(conteudo);
    return retorno(1, funcao, "%s impresso em %d colunas", caminho, colunas);
}

int iCFImprimir_NFCe_Daruma(const char *pathVenda, const char *pathRetorno, const char *link, int colunas, int tipo)
{
    (void)pathRetorno;
    return imprimirArquivo(__func__, pathVenda, link, colunas, tipo);
}

int iCFImprimirParametrizado_NFCe_Daruma(const char *pathVenda, const char *pathRetorno, const char *link, int colunas,
                                         int tipo, const char *meta)
{
    (void)pathRetorno; (void)meta;
    return imprimirArquivo(__func__, pathVenda, link, colunas, tipo);
}

int iTEFImprimirResposta_NFCe_Daruma(const char *arquivo, int vias, int corte, int travar)
{
    char *conteudo = lerArquivo(arquivo);
    if (!conteudo) RET(-2, "arquivo %s inexistente", vazio(arquivo));
    if (vias < 1 || corte < 0 || corte > 2 || travar < 0 || travar > 1) { free(conteudo); RET(-1, "vias, corte ou travamento invalido"); }
    for (int i = 0; i < vias; i++) imprimir(conteudo);
    free(conteudo);
    RET(1, "%d vias impressas", vias);
}

static int enviar(const char *funcao, int *fila, int *n, int quantidade, int cancelamentos)
{
    int enviados = 0;
    if (quantidade < 1) return retorno(-1, funcao, "quantidade invalida");
    if (!*n) return retorno(0, funcao, "fila vazia");
    while (*n && enviados < quantidade) {
        Nota *nota = desenfileirar(fila, n, 0);
        if (!cancelamentos) autorizar(nota);
        enviados++;
    }
    informar(1, texto(enviados));
    return retorno(1, funcao, "%d enviados", enviados);
}

int tEnviarContingenciaOffline_NFCe_Daruma(int quantidade)
{
    return enviar(__func__, filaNF, &nFilaNF, quantidade, 0);
}

int tEnviarContingenciaCancOffline_NFCe_Daruma(int quantidade)
{
    return enviar(__func__, filaCanc, &nFilaCanc, quantidade, 1);
}

static int enviarUm(const char *funcao, int *fila, int *n, int pos, char *cnpj, char *serie, char *numero_,
                    char *protocolo, char *chave, char *situacao)
{
    Nota *nota = desenfileirar(fila, n, pos);
    char prot[16];
    int sit = fila == filaCanc ? 135 : 100;
    if (sit == 100) {
        autorizar(nota);
        snprintf(prot, sizeof prot, "%s", nota->protocolo);
    } else gerarProtocolo(prot); /* the cancellation's own protocol */
    copiar(cnpj, cfg("CNPJ"), 19);
    copiar(serie, texto(nota->serie), 9);
    copiar(numero_, texto(nota->numero), 19);
    copiar(protocolo, prot, 19);
    copiar(chave, nota->chave, 44);
    copiar(situacao, texto(sit), 9);
    informar(6, cfg("CNPJ"), texto(nota->serie), texto(nota->numero), prot, nota->chave, texto(sit));
    return retorno(1, funcao, "nota %d enviada: %d", nota->numero, sit);
}

int tEnvioUnitContingenciaOffline_NFCe_Daruma(char *cnpj, char *serie, char *numero_, char *protocolo, char *chave,
                                              char *situacao)
{
    if (!nFilaNF) RET(0, "fila vazia");
    return enviarUm(__func__, filaNF, &nFilaNF, 0, cnpj, serie, numero_, protocolo, chave, situacao);
}

int tEnvioUnitContingenciaCancOffline_NFCe_Daruma(char *cnpj, char *serie, char *numero_, char *protocolo, char *chave,
                                                  char *situacao)
{
    if (!nFilaCanc) RET(0, "fila vazia");
    return enviarUm(__func__, filaCanc, &nFilaCanc, 0, cnpj, serie, numero_, protocolo, chave, situacao);
}

int tEnvioUnitCtg_NFCe_Daruma(const char *ultima, char *cnpj, char *serie, char *numero_, char *protocolo,
                              char *chave, char *situacao)
{
    long num;
    if (!nFilaNF) RET(0, "fila vazia");
    for (int i = 0; i < nFilaNF; i++)
        if (!dado(ultima) || (inteiro(ultima, &num) && notas[filaNF[i]].numero == num))
            return enviarUm(__func__, filaNF, &nFilaNF, i, cnpj, serie, numero_, protocolo, chave, situacao);
    RET(-2, "nota %s nao esta na contingencia", ultima);
}

static const char *CAMPOS[] = { "NUMERO", "SERIE", "CHAVE", "DATA", "STATUS", "VALOR", "PROTOCOLO" };

static int campo(const char *nome)
{
    if (!dado(nome)) return -1;
    for (int i = 0; i < 7; i++) if (strcasecmp(nome, CAMPOS[i]) == 0) return i;
    return -2;
}

static void linhaNota(Texto *t, const Nota *n, int c)
{
    const char *v[7] = { texto(n->numero), texto(n->serie), n->chave, n->data, STATUS[n->status], dinheiro(n->total),
                         n->protocolo };
    if (c >= 0) add(t, "%s\r\n", v[c]);
    else add(t, "%s;%s;%s;%s;%s;%s;%s\r\n", v[0], v[1], v[2], v[3], v[4], v[5], v[6]);
}

/* Lines of the notes that the query selects; -1 for an invalid query, 0 when none is found. */
static int consultar(Texto *t, const char *tipo, const char *ini, const char *fim, const char *serie,
                     const char *chave, const char *nomeCampo)
{
    long de, ate, ser = 0;
    int c = campo(nomeCampo), achadas = 0;
    if (c == -2 || (dado(serie) && !inteiro(serie, &ser))) return -1;
    if (strcasecmp(vazio(tipo), "NUM") == 0) {
        if (!inteiro(ini, &de) || !inteiro(fim, &ate)) return -1;
    } else if (strcasecmp(vazio(tipo), "DATA") == 0) {
        if ((de = diaDe(ini)) < 0 || (ate = diaDe(fim)) < 0) return -1;
    } else if (strcasecmp(vazio(tipo), "CHAVE") == 0) {
        if (!dado(chave)) return -1;
    } else return -1;
    add(t, "%s", "");
    for (int i = 0; i < nNotas; i++) {
        Nota *n = &notas[i];
        if (dado(serie) && n->serie != ser) continue;
        if (toupper((unsigned char)tipo[0]) == 'N' && (n->numero < de || n->numero > ate)) continue;
        if (toupper((unsigned char)tipo[0]) == 'D' && (diaDe(n->data) < de || diaDe(n->data) > ate)) continue;
        if (toupper((unsigned char)tipo[0]) == 'C' && strcmp(n->chave, chave) != 0) continue;
        linhaNota(t, n, c);
        achadas++;
    }
    return achadas;
}

int rRetornarInformacao_NFCe_Daruma(const char *tipo, const char *ini, const char *fim, const char *serie,
                                    const char *chave, const char *nomeCampo, char *resposta)
{
    Texto t = { 0 };
    int achadas = consultar(&t, tipo, ini, fim, serie, chave, nomeCampo);
    if (achadas < 0) RET(-1, "tipo, intervalo ou informacao invalido");
    if (!achadas) { free(t.s); RET(-2, "nenhuma nota encontrada"); }
    copiar(resposta, t.s, RESPOSTA);
    free(t.s);
    informar(1, texto(achadas));
    RET(1, "%d notas encontradas", achadas);
}

int rRetornarInformacaoArq_NFCe_Daruma(const char *tipo, const char *ini, const char *fim, const char *serie,
                                       const char *chave, const char *nomeCampo, const char *arquivo)
{
    Texto t = { 0 };
    int achadas = consultar(&t, tipo, ini, fim, serie, chave, nomeCampo);
    FILE *f;
    if (achadas < 0 || !dado(arquivo)) { free(t.s); RET(-1, "tipo, intervalo, informacao ou arquivo invalido"); }
    if (!achadas) { free(t.s); RET(-2, "nenhuma nota encontrada"); }
    if (!(f = fopen(arquivo, "w"))) { free(t.s); RET(-2, "arquivo %s nao pode ser gravado", arquivo); }
    fputs(t.s, f);
    fclose(f);
    free(t.s);
    informar(1, texto(achadas));
    RET(1, "%d notas gravadas em %s", achadas, arquivo);
}

int rRetornarInformacaoContingencia_NFCe_Daruma(const char *chave, const char *numero_, const char *serie,
                                                const char *nomeCampo, char *resposta)
{
    Texto t = { 0 };
    long num, ser;
    int c = campo(nomeCampo), achadas = 0;
    if (c == -2 || (dado(numero_) && !inteiro(numero_, &num)) || (dado(serie) && !inteiro(serie, &ser)))
        RET(-1, "numero, serie ou informacao invalido");
    add(&t, "%s", "");
    for (int i = 0; i < nFilaNF; i++) {
        Nota *n = &notas[filaNF[i]];
        if ((dado(chave) && strcmp(n->chave, chave) != 0) || (dado(numero_) && n->numero != num)
            || (dado(serie) && n->serie != ser)) continue;
        linhaNota(&t, n, c);
        achadas++;
    }
    if (!achadas) { free(t.s); RET(-2, "nenhuma nota em contingencia encontrada"); }
    copiar(resposta, t.s, RESPOSTA);
    free(t.s);
    informar(1, texto(achadas));
    RET(1, "%d notas em contingencia", achadas);
}
